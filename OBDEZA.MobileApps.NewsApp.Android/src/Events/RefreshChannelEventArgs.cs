/*
 * Carries no data; published after consent changes as a refresh signal.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class RefreshChannelEventArgs : EventArgs
    {
        public RefreshChannelEventArgs()
        {
        }
    }
}
