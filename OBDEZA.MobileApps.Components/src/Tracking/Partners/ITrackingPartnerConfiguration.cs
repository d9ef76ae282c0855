/*
 * Partner configuration as a string dictionary, with SetValue to change one property.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public interface ITrackingPartnerConfiguration
    {
        Dictionary<string, string> Data { get; }
        void SetValue(string property, string value);
    }
}
