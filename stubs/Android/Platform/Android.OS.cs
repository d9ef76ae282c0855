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

    /// <summary>
    /// The main thread's message queue. Once a host has made its thread the main thread
    /// (<see cref="Android.App.ActivityHost.PrepareMainThread"/>), what is posted waits there until
    /// the host runs it on that thread, after what the main thread is doing, and not before its
    /// delay; without a host (code run on its own) it runs at once on the calling thread.
    /// </summary>
    public sealed partial class Looper : Java.Lang.Object
    {
        private readonly List<(DateTime Due, Action Action)> _messages = new List<(DateTime, Action)>();
        private System.Threading.Thread _thread;

        private Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        internal bool IsCurrentThread => _thread == null || _thread == System.Threading.Thread.CurrentThread;

        internal void Prepare() => _thread = System.Threading.Thread.CurrentThread;

        internal void Post(Action action, long delayMillis)
        {
            if (_thread == null)
            {
                action();
                return;
            }
            lock (_messages)
            {
                var due = DateTime.UtcNow.AddMilliseconds(Math.Max(0, delayMillis));
                // In order of time, and in order of posting for the same time.
                var index = _messages.FindLastIndex(m => m.Due <= due) + 1;
                _messages.Insert(index, (due, action));
            }
        }

        /// <summary>Runs the messages that are due, in order; true when one ran.</summary>
        internal bool RunDue()
        {
            var ran = false;
            while (true)
            {
                Action action;
                lock (_messages)
                {
                    if (_messages.Count == 0 || _messages[0].Due > DateTime.UtcNow)
                        return ran;
                    action = _messages[0].Action;
                    _messages.RemoveAt(0);
                }
                action();
                ran = true;
            }
        }

        /// <summary>When the next message falls due; null when none waits.</summary>
        internal DateTime? NextDue
        {
            get
            {
                lock (_messages)
                    return _messages.Count == 0 ? (DateTime?)null : _messages[0].Due;
            }
        }
    }

    /// <summary>Posts to the main thread's queue (<see cref="Looper"/>).</summary>
    public partial class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        public Handler() : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            _looper = looper;
        }

        public bool Post(Action action)
        {
            _looper.Post(action, 0);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            _looper.Post(action, delayMillis);
            return true;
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

            /// <summary>The Android release of that API level.</summary>
            public static string Release => "10";
        }

        public static string Manufacturer => "unknown";

        public static string Model => "stand-in";
    }
}
