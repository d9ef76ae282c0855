/*
 * Shorthand checks on ISettingsService, each reading one feature flag through GetFeature and
 * returning its boolean unchanged.
 */
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.Components.Android.Extensions
{
    public static class SettingsServiceExtensions
    {
        public static bool IsSuperSecretModeEnabled(this ISettingsService settingsService)
        {
            // Whatever GetFeature reports for EnableSuperSecretMode passes straight through.
            return settingsService.GetFeature(FeatureIdentifier.EnableSuperSecretMode);
        }

        public static bool IsTripleAPaywallSubscribeButtonHidden(this ISettingsService settingsService)
        {
            // Same pattern, for TripleAPaywallSubscribeButtonHidden.
            return settingsService.GetFeature(FeatureIdentifier.TripleAPaywallSubscribeButtonHidden);
        }
    }
}
