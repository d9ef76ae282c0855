/*
 * Measures attention time per screen, pausing and resuming on app background and foreground, and
 * raises ScreenTrackFinished.
 */
using System;

namespace OBDEZA.MobileApps.Components.Tracking
{
    public interface IAttentionTimeService
    {
        void Start(string screenName);
        void Stop();
        void AppForegrounded();
        void AppBackgrounded();
        event EventHandler<AttentionTimeEventArgs> ScreenTrackFinished;
    }
}
