using System;

namespace OBDEZA.MobileApps.Components.Android.Events
{
    /// <summary>
    /// The new and the previous scroll position of a scroll view, in pixels.
    /// </summary>
    public class ScrolledEventArgs : EventArgs
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int OldX { get; set; }

        public int OldY { get; set; }
    }
}
