/*
 * ICacheClearable lets a service drop all or selected cached entries, while ICacheService stores,
 * reads and removes typed values by key, and its GetOrCreate forms call the supplied function for
 * a key, optionally with a time span.
 */
namespace Evrerel;

public interface ICacheClearable
{
    void ResetCache();
    void ClearCaches(params string[] keys);
}

public interface ICacheService
{
    void Reset();

    T Set<T>(string key, T value);
    T Set<T>(string key, T value, TimeSpan timeSpan);

    T? Get<T>(string key);

    T GetOrCreate<T>(string key, Func<T> func);

    Task<T?> GetOrCreateAsync<T>(string key, Func<Task<T>> func);

    T GetOrCreate<T>(string key, TimeSpan timeSpan, Func<T> func);
    Task<T?> GetOrCreateAsync<T>(string key, TimeSpan timeSpan, Func<Task<T>> func);

    void Remove(string key);
}
