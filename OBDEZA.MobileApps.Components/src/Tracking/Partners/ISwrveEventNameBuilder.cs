/*
 * Derives the Swrve event name from a data layer.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.Content;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public interface ISwrveEventNameBuilder
    {
        string GetSwrveEventName(IDataLayer dataLayer);
    }
}
