/*
 * Specializes AkavacheCache with the configured brand name and CacheType.InMemory, exposing it as
 * IMemoryCache; the file system passes straight to the base.
 */
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Caching
{
    public class MemoryCache : AkavacheCache, IMemoryCache
    {
        public MemoryCache(IAppConfig appConfig, IFileSystem fileSystem)
            : base(appConfig.BrandName, CacheType.InMemory, fileSystem)
        {

        }
    }
}
