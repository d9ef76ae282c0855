/*
 * Supplies Akavache's in-memory blob cache as the memory cache, named after the brand in the
 * config.
 */
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Caching
{
    public class MemoryAkavacheCache : AkavacheCache, Services.Caching.IMemoryCache
    {
        public MemoryAkavacheCache(IAppConfig appConfig) : base(appConfig.BrandName)
        {
        }

        protected override void InitializeCacheInstance()
        {
            CacheInstance = Akavache.BlobCache.InMemory;
        }
    }
}
