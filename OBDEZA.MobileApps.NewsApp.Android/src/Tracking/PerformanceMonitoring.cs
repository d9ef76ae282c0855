/*
 * Starts and stops Firebase Performance traces for trace values, keeping each running trace in a
 * dictionary under the key the base class derives so StopTrace can find it. SendBootstrapTrace
 * separately records the base class's elapsed time as a one-off trace.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Tracking
{
    using Firebase.Perf;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.NewsApp.Tracking.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public class PerformanceMonitoring : BasePerformanceMonitoring
    {
        static IPerformanceMonitoringService CreateInstance()
        {
            return new PerformanceMonitoring();
        }

        /// <summary>
        /// PublicationOnly lets racing threads each run CreateInstance, but Service returns the one
        /// stored result from then on.
        /// </summary>
        private static readonly Lazy<IPerformanceMonitoringService> Implementation = new Lazy<IPerformanceMonitoringService>(CreateInstance, System.Threading.LazyThreadSafetyMode.PublicationOnly);

        public static IPerformanceMonitoringService Service => Implementation.Value;

        private readonly Dictionary<string, Firebase.Perf.Metrics.Trace> _traces;

        private PerformanceMonitoring()
        {
            _traces = new Dictionary<string, Firebase.Perf.Metrics.Trace>();
        }

        public override void StartTrace(MHTrace value)
        {
            var key = GetTraceKey(value);
            if (key == null)
            {
                return;
            }

            // A repeated start for a key that is still running is ignored, which keeps the first
            // start time.
            if (!_traces.ContainsKey(key))
            {
                var trace = FirebasePerformance.Instance.NewTrace(key);
                trace.Start();

                _traces.Add(key, trace);
            }
        }

        public override void StopTrace(MHTrace value)
        {
            var key = GetTraceKey(value);
            if (key == null)
            {
                return;
            }

            if (!_traces.ContainsKey(key))
            {
                return; // not started - cancel
            }

            _traces[key].Stop();
            // Removing the entry lets the same key be started again as a new trace.
            _traces.Remove(key);
        }

        public override void SendBootstrapTrace()
        {
            var trace = FirebasePerformance.Instance.NewTrace("Bootstrap_load_time");
            trace.Start();
            // Invariant culture keeps a dot as the decimal separator whatever the device locale.
            trace.PutAttribute("Bootstrap_startup_time", ElapsedSeconds.ToString(CultureInfo.InvariantCulture) ?? "");
            trace.Stop();
            // Resetting here makes the next elapsed reading start from this point.
            ResetStopWatch();
        }
    }
}
