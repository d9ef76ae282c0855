/*
 * Tracker settings for another partner: on first access to Data they copy four entries from the
 * default NOBOConfig, namely C2Value, Secret, Domain and MediaBrand.
 */
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Configs;

namespace OBDEZA.MobileApps.NewsApp.Configuration
{
    public class NOBOTrackerSettings : TrackerSettings, ITrackingPartnerConfiguration
    {
	    public NOBOTrackerSettings(NOBOConfig defaultconfig)
		    : base(defaultconfig)
	    {
	    }

	    /// <summary>
	    /// Keys use nameof, so they always match NOBOConfig's property names exactly.
	    /// </summary>
	    protected override void RefreshFromSettings()
        {
            RefreshSetting(nameof(NOBOConfig.C2Value));
            RefreshSetting(nameof(NOBOConfig.Secret));
            RefreshSetting(nameof(NOBOConfig.Domain));
            RefreshSetting(nameof(NOBOConfig.MediaBrand));
        }
    }
}
