using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    /// <summary>
    /// Fixed Cybetor app identifier and section; the same values are used in every environment.
    /// </summary>
    public class CybetorConfig : TrackingPartnerConfiguration
    {
        public CybetorConfig()
        {
            SetValue("AppIdentifier", "YOUR_CYBETOR_APP_IDENTIFIER");
            SetValue("Section", "/ds-live");
        }

        public string AppIdentifier => Data[nameof(AppIdentifier)];

        public string Section => Data[nameof(Section)];
    }
}
