using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking
{
    /// <summary>
    /// Events before consent go through QueueEvent and are replayed by ProcessEventQueue; after
    /// consent TrackEvent sends directly.
    /// </summary>
    public interface ITrackingService
    {
        /// <summary>
        /// Sets the partner list that the tracking calls work with.
        /// </summary>
        void Init(ICollection<ITrackingPartner> partners, object obj);

        /// <summary>
        /// Track event after user has given consent
        /// </summary>
        /// <param name="dl">data model</param>
        Task TrackEvent(DataLayer dl, NavigationInfo navigationInfo, object obj);

        /// <summary>
        /// Queue event before user has given consent
        /// </summary>
        /// <param name="dl">data model</param>
        Task QueueEvent(DataLayer dl, NavigationInfo navigationInfo, object obj);

        /// <summary>
        /// Track page navigation
        /// </summary>
        /// <param name="dl">data model</param>
        Task TrackView(DataLayer dl, NavigationInfo navigationInfo, object obj);

        /// <summary>
        /// Track queued events after user has given consent
        /// </summary>
        Task ProcessEventQueue();
    }
}
