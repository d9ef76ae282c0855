/*
 * Event data without fields; its type alone marks that the location opt-in was triggered.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class GeoOptInTriggeredEventArgs : EventArgs
    {
		public GeoOptInTriggeredEventArgs()
        {
        }
    }
}
