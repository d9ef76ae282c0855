/*
 * Provides the tracking-partner settings, starting from a TealiumConfig default. On refresh it
 * re-reads the base URL, profile, environment and account name through the base class's
 * RefreshSetting.
 */
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Configs;

namespace OBDEZA.MobileApps.NewsApp.Config
{
    public class TealiumTrackerSettings : Configuration.TrackerSettings, ITrackingPartnerConfiguration
    {
        public TealiumTrackerSettings(TealiumConfig defaultConfig) : base(defaultConfig)
        {
        }

        protected override void RefreshFromSettings()
        {
            // nameof ties each setting key to the TealiumConfig property name, so renaming a
            // property renames its key.
            RefreshSetting(nameof(TealiumConfig.BaseUrl));
            RefreshSetting(nameof(TealiumConfig.ProfileName));
            RefreshSetting(nameof(TealiumConfig.EnvironmentName));
            RefreshSetting(nameof(TealiumConfig.AccountName));
        }
    }
}
