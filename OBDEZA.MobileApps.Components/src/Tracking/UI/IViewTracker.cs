/*
 * Tracks a view from either a view model's data layer or a raw dictionary; navigation info and the
 * extra object are optional. TrackEventHasBeenFired reports whether an event was fired, and
 * ResetTrackEventFlag clears it.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.UI
{
    public interface IViewTracker
    {
        Task TrackView(IDataLayerViewModel dataLayerViewModel, NavigationInfo navigationInfo = null, object obj = null);
        Task TrackView(IDictionary<string, string> dataLayerDictionary, NavigationInfo navigationInfo = null, object obj = null);
        bool TrackEventHasBeenFired { get; }
        void ResetTrackEventFlag();
    }
}
