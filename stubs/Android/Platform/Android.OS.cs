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

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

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

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);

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

        /// <summary>The delay is not waited for; the action runs now.</summary>
        public bool PostDelayed(Action action, long delayMillis) => Post(action);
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

            /// <summary>The Android release of that API level.</summary>
            public static string Release => "10";
        }

        public static string Manufacturer => "unknown";

        public static string Model => "stand-in";
    }
}
