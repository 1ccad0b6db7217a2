/*
 * Returns the cache service registered for a given group name.
 */
namespace Evrerel.Interfaces;

public interface ICacheFactory
{
    ICacheService GetCache(string groupName);
}
