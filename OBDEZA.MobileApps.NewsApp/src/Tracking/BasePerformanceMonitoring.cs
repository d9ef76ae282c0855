/*
 * Gives platform trace services a shared mapping from MHTrace values to string trace names, plus a
 * stopwatch that times one bootstrap interval in seconds. Subclasses implement starting, stopping
 * and sending traces, and can read ElapsedSeconds or clear the timing with ResetStopWatch.
 * StartBootstrapTrace has to run before StopBootstrapTrace, because the stopwatch field is null
 * until then and again after a reset.
 */
using System.Diagnostics;
using OBDEZA.MobileApps.NewsApp.Tracking.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public abstract class BasePerformanceMonitoring : IPerformanceMonitoringService
    {
        protected const string BootstrapLoadTimeKey = "Bootstrap_load_time";
        protected const string BootstrapLoadTimeAttributeKey = "Bootstrap_startup_time";

        private const string FirstReadTimeKey = "First_read_time";
        private const string FirstArticleReadTimeKey = "First_article_read_time";
        private const string PushMessageReadTimeKey = "Push_message_read_time";
        private const string AppStartupTimeKey = "App_startup_time";

        private Stopwatch _stopwatch;

        public abstract void StartTrace(MHTrace value);

        public abstract void StopTrace(MHTrace value);

        public abstract void SendBootstrapTrace();

        protected float ElapsedSeconds { get; private set; }

        /// <summary>
        /// Only the first five MHTrace members have names here; every other member, such as
        /// ArticleOpen, yields null.
        /// </summary>
        protected static string GetTraceKey(MHTrace mhTrace)
        {
            switch (mhTrace)
            {
                case MHTrace.FirstReadTime:
                    return FirstReadTimeKey;

                case MHTrace.FirstArticleReadTime:
                    return FirstArticleReadTimeKey;

                case MHTrace.PushMessageReadTime:
                    return PushMessageReadTimeKey;

                case MHTrace.AppStartupTime:
                    return AppStartupTimeKey;

                case MHTrace.BootstrapLoadTime:
                    return BootstrapLoadTimeKey;

                default: return null;
            }
        }

        public void StartBootstrapTrace()
        {
            ElapsedSeconds = 0;
            _stopwatch = new Stopwatch();
            _stopwatch.Start();
        }

        public void StopBootstrapTrace()
        {
            _stopwatch.Stop();
            // Whole milliseconds are divided by 1000, so 2500 ms gives 2.5 and any sub-millisecond
            // remainder is dropped.
            ElapsedSeconds = _stopwatch.ElapsedMilliseconds / 1000f;
        }

        protected void ResetStopWatch()
        {
            _stopwatch = null;
            ElapsedSeconds = 0;
        }
    }
}
