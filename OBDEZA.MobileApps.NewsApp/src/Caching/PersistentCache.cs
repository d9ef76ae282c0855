/*
 * Specializes AkavacheCache with the configured brand name and CacheType.Persistent, exposing it
 * as IPersistentCache; the file system passes straight to the base constructor.
 */
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Caching
{
    public class PersistentCache : AkavacheCache, IPersistentCache
    {
        public PersistentCache(IAppConfig appConfig, IFileSystem fileSystem)
            : base(appConfig.BrandName, CacheType.Persistent, fileSystem)
        {
        }
    }
}
