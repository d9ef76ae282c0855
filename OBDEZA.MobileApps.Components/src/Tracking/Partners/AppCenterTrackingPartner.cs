/*
 * Forwards tracked events and views to App Center Analytics as plain named events with no
 * properties. An event is logged under the data layer's EventAction and a view under its AppUrl.
 * Init does nothing, and Configuration is never assigned, so it stays null.
 */
using Microsoft.AppCenter.Analytics;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public class AppCenterTrackingPartner : ITrackingPartner
    {
        public Dictionary<string, string> Configuration { get; }

        public bool Enabled { get; set; }

        public bool HandleTrackEvent => true;

        public bool HandleTrackView => true;

        public void Init(object application)
        {
        }

        public async Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            Analytics.TrackEvent(dataLayer.EventAction);
        }

        public async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            Analytics.TrackEvent(dataLayer.AppUrl);
        }
    }
}
