/*
 * Event data holding target X and Y coordinates for a scroll; both are settable and start at zero.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class BrooklynBridgeHandleScrollEventArgs : EventArgs
    {
        public int TargetX { get; set; }
        public int TargetY { get; set; }

        public BrooklynBridgeHandleScrollEventArgs()
        {

        }
    }
}
