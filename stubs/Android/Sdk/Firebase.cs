// Stands in for the Firebase Performance and Analytics SDKs: nothing is measured or sent.
using System;
using Android.Content;

namespace Firebase.Perf
{
    public partial class FirebasePerformance : Java.Lang.Object
    {
        public static FirebasePerformance Instance { get; } = new FirebasePerformance();

        public Metrics.Trace NewTrace(string traceName) => new Metrics.Trace(traceName);
    }
}

namespace Firebase.Perf.Metrics
{
    public partial class Trace : Java.Lang.Object
    {
        internal Trace(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        /// <summary>
        /// Drops the attribute, so it cannot be read back; a Firebase trace keeps its attributes.
        /// </summary>
        public void PutAttribute(string attribute, string value)
        {
        }
    }
}

namespace Firebase.Analytics
{
    public sealed partial class FirebaseAnalytics : Java.Lang.Object
    {
        private static readonly FirebaseAnalytics Instance = new FirebaseAnalytics();

        public static FirebaseAnalytics GetInstance(Context context) => Instance;

        public void SetAnalyticsCollectionEnabled(bool enabled)
        {
        }
    }
}
