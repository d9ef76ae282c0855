/*
 * Adapts an Akavache blob cache to ICache. Subclasses choose the backing store in
 * InitializeCacheInstance, which Initialize calls once before configuring BlobCache. Every other
 * member awaits observables of CacheInstance, so Initialize must have run first.
 */
using Akavache;
using OBDEZA.MobileApps.Services.Caching;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Caching
{
    public abstract class AkavacheCache : ICache
    {
        private bool _initialized;

        protected IBlobCache CacheInstance { get; set; }

        protected abstract void InitializeCacheInstance();

        protected AkavacheCache()
        {
        }

        protected AkavacheCache(string applicationName)
        {
            Initialize(applicationName);
        }

        protected void Initialize(string applicationName)
        {
            // Makes repeated calls a no-op until Shutdown resets the flag.
            if (_initialized == true)
                return;

            // The subclass hook runs first, so any fields it reads must be set before Initialize
            // is called.
            InitializeCacheInstance();
            BlobCache.ApplicationName = applicationName;
            BlobCache.EnsureInitialized();

            _initialized = true;
        }

        public async Task<TObject> GetOrDefault<TObject>(string key)
        {
            // Akavache reports a missing key with KeyNotFoundException, which this method turns
            // into default, e.g. null for a reference type.
            try
            {
                return await CacheInstance
                    .GetObject<TObject>(key)
                    .GetAwaiter();
            }
            catch (KeyNotFoundException)
            {
                return default(TObject);
            }
        }

        public Task<TObject> GetOrFetch<TObject>(string key, Func<Task<TObject>> fetchFunc, int? absoluteExpirationInSeconds = null)
        {
            var fetchTask = new TaskCompletionSource<TObject>();

            // Example: 300 gives now plus 300 seconds, while null stores the entry with no expiry.
            DateTimeOffset? absoluteExpiration = absoluteExpirationInSeconds.HasValue ? DateTimeOffset.Now.AddSeconds(absoluteExpirationInSeconds.Value) : (DateTimeOffset?)null;

            // Because the predicate returns false, a cached entry is never refetched, and
            // fetchFunc runs only when the key is absent.
            var observable = CacheInstance.GetAndFetchLatest<TObject>(key, fetchFunc, date => false, absoluteExpiration);

            TObject result = default(TObject);

            // Each emitted value overwrites result. The task completes with the last one when the
            // sequence ends, or faults on the sequence's error.
            observable.Subscribe(
                (value) => result = value,
                exception => fetchTask.TrySetException(exception),
                () => fetchTask.SetResult(result));

            return fetchTask.Task;
        }

        public async Task Insert<TObject>(string key, TObject data, int absoluteExpirationInSeconds)
        {
            await CacheInstance
                .InsertObject(key, data, DateTimeOffset.Now.AddSeconds(absoluteExpirationInSeconds))
                .GetAwaiter();
        }

        public async Task Insert<TObject>(string key, TObject data)
        {
            await CacheInstance
                .InsertObject(key, data)
                .GetAwaiter();
        }

        public async Task Invalidate<TObject>(string key)
        {
            await CacheInstance
                .InvalidateObject<TObject>(key)
                .GetAwaiter();
        }

        public virtual async Task InvalidateCache()
        {
            await CacheInstance.Flush().GetAwaiter();
            await CacheInstance.InvalidateAll().GetAwaiter();
        }

        public Task Shutdown()
        {
            // Clearing the flag lets a later Initialize rebuild the cache instance.
            _initialized = false;

            return Task.Run(() => CacheInstance.Flush().Wait());
        }
    }
}
