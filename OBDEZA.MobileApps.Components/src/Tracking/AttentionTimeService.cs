using System;
using System.Diagnostics;

namespace OBDEZA.MobileApps.Components.Tracking
{
    /// <summary>
    /// Times the screen in front. The time in the background does not count; Stop reports the time
    /// of the screen that was started.
    /// </summary>
    public class AttentionTimeService : IAttentionTimeService
    {
        private readonly Stopwatch _stopwatch = new Stopwatch();
        private string _viewId;

        public event EventHandler<AttentionTimeEventArgs> ScreenTrackFinished;

        public void Start(string screenName)
        {
            _viewId = screenName;
            _stopwatch.Restart();
        }

        public void Stop()
        {
            if (_viewId == null)
            {
                return;
            }

            _stopwatch.Stop();
            var args = new AttentionTimeEventArgs { ViewId = _viewId, ElapsedTime = _stopwatch.ElapsedMilliseconds };
            _viewId = null;
            ScreenTrackFinished?.Invoke(this, args);
        }

        public void AppForegrounded()
        {
            if (_viewId != null)
            {
                _stopwatch.Start();
            }
        }

        public void AppBackgrounded()
        {
            _stopwatch.Stop();
        }
    }
}
