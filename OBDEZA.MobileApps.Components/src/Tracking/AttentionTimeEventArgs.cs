using System;

namespace OBDEZA.MobileApps.Components.Tracking
{
    /// <summary>
    /// How long, in milliseconds, a screen was looked at.
    /// </summary>
    public class AttentionTimeEventArgs : EventArgs
    {
        public string ViewId { get; set; }

        public long ElapsedTime { get; set; }
    }
}
