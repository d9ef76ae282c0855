/*
 * Backs the persistent cache with an SQLite file in the documents directory, and compacts that
 * file after a full invalidation.
 */
using Akavache;
using Akavache.Sqlite3;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Interfaces;
using System.IO;
using System.Reactive.Linq;

namespace OBDEZA.MobileApps.NewsApp.Caching 
{
    public class PersistentAkavacheCache : AkavacheCache, Services.Caching.IPersistentCache
    {
        private readonly IFileSystem _fileSystem;

        /// <summary>
        /// Uses the parameterless base so _fileSystem is assigned before Initialize calls
        /// InitializeCacheInstance, which reads it.
        /// </summary>
        public PersistentAkavacheCache(IAppConfig appConfig, IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
            Initialize(appConfig.BrandName);
        }

        public override async System.Threading.Tasks.Task InvalidateCache()
        {
            await base.InvalidateCache();
            // Vacuum runs after the base flush and invalidation, compacting the file once its
            // entries are gone.
            await CacheInstance.Vacuum().GetAwaiter();
        }

        protected override void InitializeCacheInstance()
        {
            BlobCache.LocalMachine = new SQLitePersistentBlobCache(Path.Combine(_fileSystem.DocumentsDirectory, "sqlite.db"));
            CacheInstance = BlobCache.LocalMachine;
        }
    }
}
