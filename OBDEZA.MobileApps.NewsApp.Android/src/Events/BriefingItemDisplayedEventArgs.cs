/*
 * Event data for a displayed briefing item, flagging whether it was the last in its queue.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class BriefingItemDisplayedEventArgs : EventArgs
    {
        public BriefingItemDisplayedEventArgs(bool lastItemFromQueue)
        {
            LastItemFromQueue = lastItemFromQueue;
        }

        public bool LastItemFromQueue { get; private set; }
    }
}
