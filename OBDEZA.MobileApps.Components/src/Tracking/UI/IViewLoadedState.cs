/*
 * Flag recording whether a view has been fully loaded.
 */
namespace OBDEZA.MobileApps.Components.Tracking.UI
{
    public interface IViewLoadedState
    {
        bool ViewHasBeenFullyLoaded { get; set; }
    }
}
