/*
 * Holds one static long per startup step plus two flags, and turns the longs into a debug-info
 * event dictionary. Its app_debuginfo entry lists every long property as Name: value pairs in
 * ascending value order. The same string is also written to the trace log.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    /// <summary>
    /// Allows for easy tracking of startup diagnostics
    /// </summary>
    public static class StartupLog
    {
        public static long SplashScreenShown { get; set; }
        public static long IocContainerInitialized { get; set; }
        public static long LoggingInitialized { get; set; }
        public static long SettingsServiceInitilized { get; set; }
        public static long TrackingServiceInitialised { get; set; }
        public static long PushwooshInitialized { get; set; }
        public static long FacebookInitialized { get; set; }
        public static long KeyChainCleared { get; set; }
        public static long ChannelMenuLoadStarted { get; set; }
        public static long ChannelMenuLoadCompleted { get; set; }
        public static long MenuLoadStarted { get; set; }
        public static long MenuLoadCompleted { get; set; }
        public static long StartupCompleted { get; set; }
        public static bool HasBeenPublished { get; set; }
        public static bool StartedFromSplash { get; set; }

        /// <summary>
        /// Creates a new envent data layer containing all tracked startup diagnostics
        /// </summary>
        public static async Task<IDictionary<string, string>> ToDataLayer()
        {
            var dataLayer = new Dictionary<string, string>
            {
                { "event_category", "debuginfo" },
                { "event_action", "debuginfo" }
            };

            // The reflection and string building run on a pool thread. Both event_category and
            // event_action are set to debuginfo.
            await Task.Run(() =>
            {
                dataLayer.Add("app_debuginfo", ParseDictionary(ToDictionary()));
            }).ConfigureAwait(false);

            return dataLayer;
        }

        private static IDictionary<string, long> ToDictionary()
        {
            var dict = new Dictionary<string, long>();

            // GetRuntimeProperties includes all these static properties. The type check keeps the
            // long ones and drops HasBeenPublished and StartedFromSplash.
            foreach (var propertyInfo in typeof(StartupLog).GetRuntimeProperties())
            {
                if (propertyInfo.PropertyType == typeof(long))
                {
                    dict.Add(propertyInfo.Name, (long)propertyInfo.GetValue(null));
                }
            }

            // Sorted ascending by value, so steps whose value was never set (still 0) come first.
            return (from x in dict
                    orderby x.Value
                    select x).ToDictionary(x => x.Key, x => x.Value);
        }

        private static string ParseDictionary(IDictionary<string, long> dict)
        {
            var sb = new StringBuilder();

            foreach (var item in dict)
            {
                sb.Append(item.Key);
                sb.Append(": ");
                sb.Append(item.Value);
                // Every entry, the last included, is followed by a comma and a space, e.g.
                // "LoggingInitialized: 40, StartupCompleted: 900, ".
                sb.Append(", ");
            }

            string startupLog = sb.ToString();

            Logger.Trace(startupLog);

            return startupLog;
        }
    }
}
