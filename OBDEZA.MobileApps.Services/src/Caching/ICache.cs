/*
 * Contract for an async key-value cache with typed reads, fetch-on-miss with optional absolute
 * expiry, inserts, and invalidating one key or everything.
 */
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Caching
{
    public interface ICache
    {
        Task<TObject> GetOrDefault<TObject>(string key);
        Task<TObject> GetOrFetch<TObject>(string key, Func<Task<TObject>> fetchFunc, int? absoluteExpirationInSeconds);
        Task Insert<TObject>(string key, TObject data, int absoluteExpirationInSeconds);
        Task Insert<TObject>(string key, TObject data);
        Task Invalidate<TObject>(string key);
        Task InvalidateCache();

        Task Shutdown();
    }
}
