namespace OBDEZA.MobileApps.Components.Tracking.Data.Content
{
    /// <summary>
    /// The data layer as the Tealium partner reads it.
    /// </summary>
    public interface ITealiumDataLayer : IDataLayer
    {
        string DeviceVendorId { get; set; }
    }
}
