using System.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    /// <summary>
    /// A dirt simple singleton timer that's used to measure startup time.
    /// </summary>
    public sealed class StartupTimer
    {
        /// <summary>
        /// A single shared stopwatch; Stop followed by Start resumes and keeps the elapsed time
        /// already counted.
        /// </summary>
        private readonly Stopwatch _stopwatch = new Stopwatch();

        private StartupTimer()
        {
        }

        public void Start() => _stopwatch.Start();

        public void Stop() => _stopwatch.Stop();

        public long GetElapsedMilliseconds() => _stopwatch.ElapsedMilliseconds;

        // The singleton instance
        public static StartupTimer Instance { get; } = new StartupTimer();
    }
}
