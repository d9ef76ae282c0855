/*
 * Feature flag keys passed to ISettingsService.GetFeature, which returns each one as a bool with
 * an optional change callback.
 */
namespace OBDEZA.MobileApps.Services.Configuration
{
    public enum FeatureIdentifier
    {
        ShowTagsOnSearch,
        SsoDeeplinkAllowUserSwitch,
        EnableSubscriptionIos,
        EnableSubscriptionAndroid,
        EnableUniversalLoginServiceNavigation,
        EnableUniversalLoginPaywall,
        TripleAPaywallSubscribeButtonHidden,
        EnablePorous,
        EnableSuperSecretMode,
        CheckForDifferentUserOriginatingFromDeeplink,
        FFMeteringEnabled,
        FFMeteringConsentManagerv2,
        ShowTagsInResults,
        SubscribeButton,
        TranslateDeeplinks
    }
}
