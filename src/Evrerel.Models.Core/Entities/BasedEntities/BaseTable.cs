/*
 * Base row for entities: a string key, creation and update stamps, and a RowVersion that EF Core
 * uses as an optimistic concurrency token through its Timestamp attribute. The NotMapped Local
 * properties convert the stored times to local time when read and pass values through unchanged
 * when written.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel;

/// <summary>
/// 基本表
/// </summary>
public class BaseTable : IBaseTable, IConcurrencyControl
{
    /// <summary>
    /// 主键
    /// </summary>
    [Comment("ID")]
    [Key]
    [StringLength(Constants.Database.COL_ID_LENGTH)]
    public string Id { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [Required]
    [Comment("创建时间")]
    public DateTimeOffset CreateTime { get; set; }

    /// <summary>
    /// 创建人员Id
    /// </summary>
    [Required]
    [Comment("创建用户ID")]
    [StringLength(Constants.Database.COL_ID_LENGTH)]
    public string CreateUser { get; set; }

    /// <summary>
    /// 修改时间
    /// </summary>
    [Comment("更新时间")]
    public DateTimeOffset? UpdateTime { get; set; }

    /// <summary>
    /// 修改人员Id
    /// </summary>
    [Comment("更新用户ID")]
    [StringLength(Constants.Database.COL_ID_LENGTH)]
    public string? UpdateUser { get; set; }

    /// <summary>
    /// 行版本号(用于乐观锁)
    /// </summary>
    [Comment("行版本号-用于乐观锁")]
    [Timestamp]
    public byte[]? RowVersion { get; set; }

    /// <summary>
    /// 创建时间(当地时间)
    /// </summary>
    [NotMapped]
    public DateTimeOffset CreateTimeLocal { get => CreateTime.ToLocalTime(); set => CreateTime = value; }

    /// <summary>
    /// 修改时间(当地时间)
    /// </summary>
    [NotMapped]
    public DateTimeOffset? UpdateTimeLocal { get => UpdateTime?.ToLocalTime(); set => UpdateTime = value; }

    public BaseTable()
    {
        // A default GUID string is 36 characters long, so it fits within the 40-character
        // COL_ID_LENGTH.
        Id = Guid.NewGuid().ToString().ToUpper();
        // New instances start with the local clock time and its offset, while CreateUser stays
        // unset.
        CreateTime = DateTimeOffset.Now;
    }
}
