// Stands in for Akavache and Akavache.Sqlite3 (not served by the registry): a key/value blob cache
// with absolute expiry, kept in memory or persisted to a JSON file, with the object methods the app
// calls (objects stored as JSON). The observables are System.Reactive ones, so `await obs.GetAwaiter()`
// works as with the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Akavache
{
    /// <summary>
    /// A cache of byte blobs under string keys. A blob past its expiry is gone.
    /// </summary>
    public interface IBlobCache
    {
        IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null);

        /// <summary>
        /// Fails with KeyNotFoundException when the key is missing or expired.
        /// </summary>
        IObservable<byte[]> Get(string key);

        /// <summary>
        /// Gives null when the key is missing or expired.
        /// </summary>
        IObservable<DateTimeOffset?> GetCreatedAt(string key);

        IObservable<Unit> Invalidate(string key);

        IObservable<Unit> InvalidateAll();

        IObservable<Unit> Flush();

        /// <summary>
        /// Drops the expired blobs.
        /// </summary>
        IObservable<Unit> Vacuum();
    }

    public static class BlobCache
    {
        private static readonly object Gate = new object();
        private static IBlobCache _inMemory;
        private static IBlobCache _localMachine;

        public static string ApplicationName { get; set; } = "Akavache";

        public static void EnsureInitialized()
        {
        }

        public static IBlobCache InMemory
        {
            get { lock (Gate) { return _inMemory ?? (_inMemory = new InMemoryBlobCache()); } }
            set { lock (Gate) { _inMemory = value; } }
        }

        /// <summary>
        /// Unless set, a cache persisted under the user's local application data, in a folder named
        /// after ApplicationName.
        /// </summary>
        public static IBlobCache LocalMachine
        {
            get
            {
                lock (Gate)
                {
                    return _localMachine ?? (_localMachine = new Sqlite3.SQLitePersistentBlobCache(Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                        ApplicationName, "blobs.db")));
                }
            }
            set { lock (Gate) { _localMachine = value; } }
        }
    }

    /// <summary>
    /// Blobs kept in memory for the life of the process.
    /// </summary>
    public class InMemoryBlobCache : IBlobCache
    {
        protected internal class Entry
        {
            public byte[] Value { get; set; }
            public DateTimeOffset CreatedAt { get; set; }
            public DateTimeOffset? ExpiresAt { get; set; }
        }

        protected readonly object Gate = new object();
        protected Dictionary<string, Entry> Entries = new Dictionary<string, Entry>();

        public IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null)
        {
            lock (Gate)
            {
                Entries[key] = new Entry { Value = data, CreatedAt = DateTimeOffset.Now, ExpiresAt = absoluteExpiration };
                Changed();
            }

            return Observable.Return(Unit.Default);
        }

        public IObservable<byte[]> Get(string key)
        {
            lock (Gate)
            {
                var entry = Find(key);
                return entry == null
                    ? Observable.Throw<byte[]>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."))
                    : Observable.Return(entry.Value);
            }
        }

        public IObservable<DateTimeOffset?> GetCreatedAt(string key)
        {
            lock (Gate)
            {
                return Observable.Return(Find(key)?.CreatedAt);
            }
        }

        public IObservable<Unit> Invalidate(string key)
        {
            lock (Gate)
            {
                if (Entries.Remove(key))
                {
                    Changed();
                }
            }

            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            lock (Gate)
            {
                Entries.Clear();
                Changed();
            }

            return Observable.Return(Unit.Default);
        }

        public virtual IObservable<Unit> Flush()
        {
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> Vacuum()
        {
            lock (Gate)
            {
                var now = DateTimeOffset.Now;
                foreach (var key in Entries.Where(e => e.Value.ExpiresAt <= now).Select(e => e.Key).ToList())
                {
                    Entries.Remove(key);
                }

                Changed();
            }

            return Observable.Return(Unit.Default);
        }

        /// <summary>
        /// Called under the lock after every change.
        /// </summary>
        protected virtual void Changed()
        {
        }

        private Entry Find(string key)
        {
            if (!Entries.TryGetValue(key, out var entry))
            {
                return null;
            }

            if (entry.ExpiresAt <= DateTimeOffset.Now)
            {
                Entries.Remove(key);
                Changed();
                return null;
            }

            return entry;
        }
    }

    /// <summary>
    /// Storing objects: each object is kept as its JSON.
    /// </summary>
    public static class JsonSerializationMixin
    {
        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value, DateTimeOffset? absoluteExpiration = null)
        {
            return blobCache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)), absoluteExpiration);
        }

        /// <summary>
        /// Fails with KeyNotFoundException when the key is missing or expired.
        /// </summary>
        public static IObservable<T> GetObject<T>(this IBlobCache blobCache, string key)
        {
            return blobCache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)));
        }

        public static IObservable<Unit> InvalidateObject<T>(this IBlobCache blobCache, string key)
        {
            return blobCache.Invalidate(key);
        }

        /// <summary>
        /// Gives the cached object, if there is one, and then, when there is none or fetchPredicate
        /// says so for its creation time, the fetched one, which is stored with absoluteExpiration.
        /// So it may give two values. A failed fetch ends the sequence with its error.
        /// </summary>
        public static IObservable<T> GetAndFetchLatest<T>(this IBlobCache blobCache, string key, Func<Task<T>> fetchFunc,
            Func<DateTimeOffset, bool> fetchPredicate = null, DateTimeOffset? absoluteExpiration = null)
        {
            return Observable.Create<T>(async observer =>
            {
                var createdAt = await blobCache.GetCreatedAt(key);
                if (createdAt.HasValue)
                {
                    T cached;
                    try
                    {
                        cached = await blobCache.GetObject<T>(key);
                    }
                    catch (KeyNotFoundException)
                    {
                        createdAt = null;
                        cached = default(T);
                    }

                    if (createdAt.HasValue)
                    {
                        observer.OnNext(cached);
                    }
                }

                if (!createdAt.HasValue || (fetchPredicate != null && fetchPredicate(createdAt.Value)))
                {
                    var fetched = await fetchFunc().ConfigureAwait(false);
                    await blobCache.InsertObject(key, fetched, absoluteExpiration);
                    observer.OnNext(fetched);
                }

                observer.OnCompleted();
            });
        }
    }
}

namespace Akavache.Sqlite3
{
    /// <summary>
    /// A blob cache persisted to one file at the given path (as JSON; the name is the library's).
    /// It is read when created and written after every change.
    /// </summary>
    public class SQLitePersistentBlobCache : InMemoryBlobCache
    {
        private readonly string _path;

        public SQLitePersistentBlobCache(string databaseFile)
        {
            _path = databaseFile;
            if (File.Exists(_path))
            {
                Entries = JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(_path)) ?? Entries;
            }
        }

        public override IObservable<Unit> Flush()
        {
            lock (Gate)
            {
                Changed();
            }

            return Observable.Return(Unit.Default);
        }

        protected override void Changed()
        {
            var directory = Path.GetDirectoryName(_path);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }

            File.WriteAllText(_path, JsonConvert.SerializeObject(Entries));
        }
    }
}
