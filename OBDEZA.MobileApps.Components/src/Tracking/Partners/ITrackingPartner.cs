/*
 * Contract for one analytics partner. It has its own configuration and an Enabled switch, and is
 * initialised with the application object. It receives events and views together with session and
 * navigation info. HandleTrackEvent and HandleTrackView flag whether it takes part in each of
 * TrackEvent and TrackView.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public interface ITrackingPartner
    {
        Dictionary<string, string> Configuration { get; }
        bool Enabled { get; set; }
        bool HandleTrackEvent { get; }
        bool HandleTrackView { get; }
        void Init(object application);

        /// <summary>
        /// Track a specific event
        /// </summary>
        Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj);

        /// <summary>
        /// Keep track of page navigation
        /// </summary>
        Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj);
    }
}
