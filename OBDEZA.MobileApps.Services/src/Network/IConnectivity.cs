/*
 * Reports network state through three connection flags and two change events, and checks
 * asynchronously whether a URL can be reached; the url argument defaults to an empty string.
 */
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IConnectivity
    {
        bool IsConnected { get; }

        bool WifiConnected { get; }

        bool CellularConnected { get; }

        Task<bool> IsReachable(string url = "");

        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        event EventHandler<ReachabilityChangedEventArgs> ReachabilityChanged;
    }
}
