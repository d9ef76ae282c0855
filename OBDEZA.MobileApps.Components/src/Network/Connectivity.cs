using System;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace OBDEZA.MobileApps.Components.Network
{
    /// <summary>
    /// Wraps the Plugin.Connectivity singleton to give connection checks, a reachability probe and
    /// two events. On each platform change it first forwards the connected flag. Only if someone
    /// listens for reachability does it then probe the API base URL. It raises ReachabilityChanged
    /// when the result differs from the last one seen, and the first probe always raises.
    /// </summary>
    public class Connectivity : IConnectivity
    {
        private readonly IAppConfig _appConfig;

        /// <summary>
        /// Null until the first probe, which makes the first result always reported.
        /// </summary>
        private bool? _reachable;

        public Connectivity(IAppConfig appConfig)
        {
            _appConfig = appConfig;
            CrossConnectivity.Current.ConnectivityChanged += ConnectivityStatusChanged;
        }

        public Task<bool> IsReachable(string url = "")
        {
            if (string.IsNullOrEmpty(url))
            {
                // A null or empty url falls back to the API base URL.
                url = _appConfig.ApiBaseURL;
            }

            return CrossConnectivity.Current.IsRemoteReachable(url);
        }

        public bool IsConnected => CrossConnectivity.Current.IsConnected;

        public bool WifiConnected =>
            CrossConnectivity.Current.ConnectionTypes.ToList().FindIndex(x => x == ConnectionType.WiFi) != -1;

        public bool CellularConnected =>
            CrossConnectivity.Current.ConnectionTypes.ToList().FindIndex(x => x == ConnectionType.Cellular) != -1;

        public event EventHandler<OBDEZA.MobileApps.Services.Network.ConnectivityChangedEventArgs> ConnectivityChanged;

        public event EventHandler<OBDEZA.MobileApps.Services.ReachabilityChangedEventArgs> ReachabilityChanged;

        /// <summary>
        /// Async void because it is an event handler; the connectivity event fires before the
        /// await, so listeners get it even while the probe is still pending.
        /// </summary>
        private async void ConnectivityStatusChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            ConnectivityChanged?.Invoke(this, new OBDEZA.MobileApps.Services.Network.ConnectivityChangedEventArgs()
            {
                IsConnected = e.IsConnected,
            });

            // The probe runs only while there are reachability subscribers, so _reachable may be
            // older than the latest network change when one subscribes later.
            if (ReachabilityChanged != null)
            {
                var reachable = await CrossConnectivity.Current.IsRemoteReachable(_appConfig.ApiBaseURL);
                if (_reachable == null || reachable != _reachable)
                {
                    _reachable = reachable;
                    ReachabilityChanged?.Invoke(this, new OBDEZA.MobileApps.Services.ReachabilityChangedEventArgs()
                    {
                        RemoteIsReachable = reachable
                    });
                }
            }
        }
    }
}
