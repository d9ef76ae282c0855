using OBDEZA.MobileApps.Components.Tracking.Partners;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    /// <summary>
    /// The Tealium tracking partner; the platform part implements it.
    /// </summary>
    public interface ITealiumService : ITrackingPartner
    {
    }
}
