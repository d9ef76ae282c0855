// Stands in for the Android platform: Android.OS (Bundle, Handler, Looper, Build).
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public partial interface IParcelable
    {
    }

    public partial interface IBinder
    {
    }

    internal sealed class Binder : Java.Lang.Object, IBinder
    {
    }

    /// <summary>A map of values by key, as activities and fragments pass them around.</summary>
    public sealed partial class Bundle : Java.Lang.Object, IParcelable
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle other)
        {
            PutAll(other);
        }

        public int Size() => _values.Count;

        public ICollection<string> KeySet() => _values.Keys;

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        public void Remove(string key) => _values.Remove(key);

        public void PutAll(Bundle bundle)
        {
            if (bundle == null)
                return;
            foreach (var pair in bundle._values)
                _values[pair.Key] = pair.Value;
        }

        public void PutString(string key, string value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutLong(string key, long value) => _values[key] = value;
        public void PutDouble(string key, double value) => _values[key] = value;
        public void PutBundle(string key, Bundle value) => _values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public long GetLong(string key) => Get(key, 0L);
        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);
        public double GetDouble(string key) => Get(key, 0d);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);

        internal void PutValue(string key, object value) => _values[key] = value;

        private T Get<T>(string key, T defaultValue)
            => _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
    }

    public sealed partial class Looper : Java.Lang.Object
    {
        private Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        public static Looper MyLooper() => MainLooper;
    }

    /// <summary>Runs what is posted at once, on the calling thread: the host has one UI thread, the caller's.</summary>
    public partial class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            action();
            return true;
        }

        public bool Post(Java.Lang.IRunnable runnable)
        {
            runnable.Run();
            return true;
        }

        /// <summary>The delay is not waited for; the action runs now.</summary>
        public bool PostDelayed(Action action, long delayMillis) => Post(action);

        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis) => Post(runnable);

        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
        }
    }

    public enum BuildVersionCodes
    {
        JellyBean = 16,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
    }

    public partial class Build : Java.Lang.Object
    {
        public partial class VERSION : Java.Lang.Object
        {
            /// <summary>The API level the stand-in answers for.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
        }
    }
}
