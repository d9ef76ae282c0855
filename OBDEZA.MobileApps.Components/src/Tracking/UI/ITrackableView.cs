/*
 * A view that can track itself and skip tracking for a single request.
 */
namespace OBDEZA.MobileApps.Components.Tracking.UI
{
    public interface ITrackableView
    {
        bool DisableTrackingForOneRequest { get; set; }
        IViewTracker ViewTracker { get; }
        void TrackView();
    }
}
