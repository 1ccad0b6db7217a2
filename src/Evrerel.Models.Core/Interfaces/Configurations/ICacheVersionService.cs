/*
 * Lists, reads and upgrades the version number kept per cache code in CacheVersion rows.
 */
namespace Evrerel;

public interface ICacheVersionService
{
    IEnumerable<CacheVersion> GetCacheVersions();

    int GetCacheVersion(string code);

    void UpgradeCacheVersion(string code);
}
