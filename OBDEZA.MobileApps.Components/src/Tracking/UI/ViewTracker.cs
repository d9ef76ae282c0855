/*
 * Lets only the first call that carries a data layer reach the tracking service, building the
 * DataLayer from the screen's dictionary through the factory. ResetTrackEventFlag makes it track
 * again.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;

namespace OBDEZA.MobileApps.Components.Tracking.UI
{
    /// <summary>
    /// Tracks a screen once: later calls are ignored until ResetTrackEventFlag, which a screen
    /// calls when it is shown again.
    /// </summary>
    public class ViewTracker : IViewTracker
    {
        private readonly IDataLayerFactory _dataLayerFactory;
        private readonly ITrackingService _trackingService;

        public ViewTracker(IDataLayerFactory dataLayerFactory, ITrackingService trackingService)
        {
            _dataLayerFactory = dataLayerFactory;
            _trackingService = trackingService;
        }

        public bool TrackEventHasBeenFired { get; private set; }

        public Task TrackView(IDataLayerViewModel dataLayerViewModel, NavigationInfo navigationInfo, object obj)
        {
            // A null view model gives a null dictionary, which is ignored without setting the
            // flag.
            return TrackView(dataLayerViewModel?.DataLayer, navigationInfo, obj);
        }

        public Task TrackView(IDictionary<string, string> dataLayerDictionary, NavigationInfo navigationInfo = null, object obj = null)
        {
            if (TrackEventHasBeenFired || dataLayerDictionary == null)
            {
                return Task.CompletedTask;
            }

            // The flag is set before the call, so a second TrackView made while the first is still
            // running is ignored. It stays set even if tracking fails.
            TrackEventHasBeenFired = true;
            return _trackingService.TrackView((DataLayer)_dataLayerFactory.CreateDataLayer(dataLayerDictionary), navigationInfo, obj);
        }

        public void ResetTrackEventFlag()
        {
            TrackEventHasBeenFired = false;
        }
    }
}
