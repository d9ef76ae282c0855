/*
 * Tracker settings for one partner: on the first read of Data, the TrackerSettings base copies the
 * AppIdentifier and Section entries from the supplied CybetorConfig into this object's own
 * dictionary.
 */
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Configs;

namespace OBDEZA.MobileApps.NewsApp.Configuration
{
    /// <summary>
    /// Copies the Cybetor keys from the default config.
    /// </summary>
    public class CybetorTrackerSettings : TrackerSettings, ITrackingPartnerConfiguration
    {
        public CybetorTrackerSettings(CybetorConfig defaultConfig)
            : base(defaultConfig)
        {
        }

        /// <summary>
        /// Keys come from nameof, so renaming a CybetorConfig property also renames the copied key.
        /// </summary>
        protected override void RefreshFromSettings()
        {
            RefreshSetting(nameof(CybetorConfig.AppIdentifier));
            RefreshSetting(nameof(CybetorConfig.Section));
        }
    }
}
