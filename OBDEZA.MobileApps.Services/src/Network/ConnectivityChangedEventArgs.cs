/*
 * Event data telling whether the device has a network connection.
 */
using System;

namespace OBDEZA.MobileApps.Services.Network
{
    public class ConnectivityChangedEventArgs: EventArgs
    {
        public bool IsConnected { get; set; }
	}
}
