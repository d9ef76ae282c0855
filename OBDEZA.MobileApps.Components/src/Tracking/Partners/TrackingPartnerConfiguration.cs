/*
 * Mutable string map of partner settings. SetValue adds or overwrites a key, so setting the same
 * property twice keeps the last value.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public class TrackingPartnerConfiguration : ITrackingPartnerConfiguration
    {
        public TrackingPartnerConfiguration()
        {
            Data = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Data { get; }

        public void SetValue(string property, string value)
        {
            Data[property] = value;
        }
    }
}
