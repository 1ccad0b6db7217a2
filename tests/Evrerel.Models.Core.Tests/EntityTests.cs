/*
 * Checks that the entity base types give each new instance an upper-case GUID string Id and the
 * current CreateTime. It also checks that a caller's own DbContext maps CacheVersion and
 * BusinessBaseTable from their attributes: rows round-trip through SQLite, and the model has the
 * comments, Code index, Id key and lengths, RowVersion concurrency token and unmapped
 * CreateTimeLocal.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Evrerel.Tests;

public class EntityTests
{
    /// <summary>
    /// 调用方的DbContext
    /// </summary>
    private class CallerContext(DbContextOptions<CallerContext> options) : DbContext(options)
    {
        public DbSet<CacheVersion> CacheVersions => Set<CacheVersion>();

        public DbSet<BusinessBaseTable> Businesses => Set<BusinessBaseTable>();
    }

    [Fact]
    public void NewEntity_HasUpperCaseGuidIdAndCreateTimeOfNow()
    {
        var before = DateTimeOffset.Now;
        var first = new CacheVersion();
        var second = new BusinessBaseTable();

        Assert.NotEqual(first.Id, second.Id);
        foreach (var entity in new BaseTable[] { first, second })
        {
            Assert.True(Guid.TryParse(entity.Id, out _));
            Assert.Equal(entity.Id.ToUpperInvariant(), entity.Id);
            Assert.InRange(entity.CreateTime, before, DateTimeOffset.Now);
        }
    }

    [Fact]
    public void DbContext_MapsTheEntitiesByTheirAttributes()
    {
        // An in-memory SQLite database lives only while its connection stays open, so both
        // contexts share this one open connection and the rows the first writes are still there
        // for the second.
        using var connection = new Microsoft.Data.Sqlite.SqliteConnection("DataSource=:memory:");
        connection.Open();
        var options = new DbContextOptionsBuilder<CallerContext>().UseSqlite(connection).Options;
        using (var db = new CallerContext(options))
        {
            db.Database.EnsureCreated();
            db.CacheVersions.AddRange(new CacheVersion { Code = "menu", Version = 1, CreateUser = "U1" },
                new CacheVersion { Code = "role", Version = 2, CreateUser = "U1" });
            db.SaveChanges();
        }

        // A fresh context tracks no entities, so the query has to read the saved rows back from
        // the database.
        using var read = new CallerContext(options);
        Assert.Equal(["menu", "role"], read.CacheVersions.OrderBy(c => c.Code).Select(c => c.Code).ToArray());

        // Column and table comments are kept in the design-time model, not the runtime model a
        // context normally exposes, so GetComment is read from here.
        var model = read.GetService<IDesignTimeModel>().Model;
        var cache = model.FindEntityType(typeof(CacheVersion))!;
        Assert.Equal("缓存版本", cache.GetComment());
        Assert.Equal("Code", Assert.Single(cache.GetIndexes()).Properties.Single().Name);
        Assert.Equal("Id", cache.FindPrimaryKey()!.Properties.Single().Name);
        Assert.Equal(40, cache.FindProperty("Id")!.GetMaxLength());
        Assert.Equal("ID", cache.FindProperty("Id")!.GetComment());
        Assert.True(cache.FindProperty("RowVersion")!.IsConcurrencyToken);
        Assert.Null(cache.FindProperty("CreateTimeLocal"));
        Assert.Equal(40, model.FindEntityType(typeof(BusinessBaseTable))!.FindProperty("CompanyCode")!.GetMaxLength());
    }
}
