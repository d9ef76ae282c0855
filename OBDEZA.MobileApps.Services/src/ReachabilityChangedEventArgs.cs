/*
 * Event data telling whether the remote endpoint can be reached.
 */
using System;

namespace OBDEZA.MobileApps.Services
{
    public class ReachabilityChangedEventArgs : EventArgs
    {
        public bool RemoteIsReachable { get; set; }
    }
}
