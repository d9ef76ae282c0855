/*
 * Wraps the Didomi consent SDK. Initialize must run first: it creates the readiness task, resolves
 * the local consent store and registers this object as the ready callback plus a consent-change
 * listener. Purpose and vendor queries ask the SDK once it is ready, otherwise fall back to
 * locally stored consent, and return false on any error. Async callers wait through a
 * TaskCompletionSource that OnReady completes and a timeout cancels. On consent changes the nested
 * listener copies values locally, re-applies every SDK switch and publishes a channel refresh.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using AndroidX.AppCompat.App;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Integrations;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using Logger = OBDEZA.MobileApps.Utilities.Diagnostics.Logger;
using Autofac;
using AlraRen.Didomi.Android;
using AlraRen.Didomi.Android.Events;
using AlraRen.Didomi.Android.Functionalinterfaces;
using PubSub;
using static OBDEZA.MobileApps.NewsApp.AppConstants.Settings;
using Object = Java.Lang.Object;

namespace OBDEZA.MobileApps.NewsApp.Android.GDPR
{
    public class GDPRService : Object, IGDPRService, IDidomiCallable
    {
        /// <summary>
        /// Created in Initialize; IsSdkReady and OnReady both dereference it, so neither may run
        /// before Initialize.
        /// </summary>
        private TaskCompletionSource<bool> _tcsSdkReady;
        /// <summary>
        /// Null until Initialize resolves it; the null-conditional fallbacks then return false.
        /// </summary>
        private IGDPRUserContractService _gdprUserContractService;
        public bool CookiesAllowed => IsPurposeAllowed("cookies");

        public bool DeviceCharacteristicsAllowed => IsPurposeAllowed("device_characteristics");

        public bool GeolocationDataAllowed => IsPurposeAllowed("geolocation_data");

        public bool MarketResearchAllowed => IsPurposeAllowed("market_research");

        public bool SelectPersonalizedContentAllowed => IsPurposeAllowed("select_personalized_content");

        public bool CreateContentProfileAllowed => IsPurposeAllowed("create_content_profile");

        public bool SelectPersonalizedAdsAllowed => IsPurposeAllowed("select_personalized_ads");

        public bool CreateAdsProfileAllowed => IsPurposeAllowed("create_ads_profile");

        public bool ImproveProductsAllowed => IsPurposeAllowed("improve_products");

        public bool MeasureContentPerformance => IsPurposeAllowed("measure_content_performance");

        public bool MeasureAdPerformanceAllowed => IsPurposeAllowed("measure_ad_performance");

        public bool SelectBasicAdsAllowed => IsPurposeAllowed("select_basic_ads");

        public bool SocialMediaAllowed => IsPurposeAllowed("social_media");

        /// <summary>
        /// The purposes below carry the ids under which GDPRUserContractService stores them
        /// locally, so the fallback before the SDK is ready reads the same consent.
        /// </summary>
        public bool AdPersonalisationAllowed => IsPurposeAllowed("advertising_personalization");

        public bool AdDeliveryAllowed => IsPurposeAllowed("ad_delivery");

        public bool ContentPersonalisationAllowed => IsPurposeAllowed("content_personalization");

        public bool AnalyticsAllowed => IsPurposeAllowed("analytics");

        /// <summary>
        /// Empty while the SDK is not ready, so web views get no consent script until then.
        /// </summary>
        public string JavascriptForWebview => Didomi.Instance.IsReady ? Didomi.Instance.JavaScriptForWebView : string.Empty;

        /// <summary>
        /// Null when the current activity is not an AppCompatActivity.
        /// </summary>
        private AppCompatActivity CurrentActivity => NewsAppApplication.Instance.CurrentActivity as AppCompatActivity;

        public void Initialize()
        {
            try
            {
                _tcsSdkReady = new TaskCompletionSource<bool>();
                _gdprUserContractService = App.Container.Resolve<IGDPRUserContractService>();

                Didomi.Instance.Initialize(NewsAppApplication.Instance, "YOUR_DIDOMI_API_KEY", null, null, null,
                    Java.Lang.Boolean.False);
                Didomi.Instance.OnReady(this);
                Didomi.Instance.AddEventListener(new GDPRContractChangedListener());
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error GDPRService.Initialize");
            }
        }

        public void SetupUI()
        {
            try
            {
                // The UI is bound to the activity first; the notice is shown here only if the SDK
                // is already ready, otherwise OnReady shows it.
                Didomi.Instance.SetupUI(CurrentActivity);

                if (Didomi.Instance.IsReady)
                {
                    Didomi.Instance.ShowNotice(CurrentActivity);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error GDPRService.SetupUI");
            }
        }

        public void ShowPreferences()
        {
            try
            {
                Didomi.Instance.ShowPreferences(CurrentActivity);
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error GDPRService.ShowPreferences");
            }
        }

        public async Task<bool> IsUserConsentGiven()
        {
            var isSdkReady = false;

            try
            {
                // On timeout the cancelled task throws, which is logged and treated as not ready.
                isSdkReady = await IsSdkReady().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Logger.Error("Didomi SDK Initialisation timed out.", e);
            }

            // For example, a timeout yields false whatever the stored choices; otherwise consent
            // needs a status that is not partial.
            return isSdkReady && !Didomi.Instance.IsUserConsentStatusPartial;
        }

        public async Task SetUserAgreeToAll()
        {
            // Unlike IsUserConsentGiven, a timeout exception propagates to the caller here.
            if (await IsSdkReady().ConfigureAwait(false))
            {
                Didomi.Instance.SetUserAgreeToAll();
            }
        }

        public bool IsVendorAllowed(string vendorId)
        {
            try
            {
                if (!Didomi.Instance.IsReady)
                {
                    // Before readiness the locally stored vendor consent answers; a null status
                    // from the SDK below counts as denied.
                    return _gdprUserContractService?.GetLocalUserConsentForVendor(vendorId) ?? false;
                }
                
                var consentStatus = Didomi.Instance.GetUserConsentStatusForVendorAndRequiredPurposes(vendorId);
                return consentStatus != null && consentStatus.BooleanValue();
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Error GDPRService.IsVendorAllowed for {vendorId}");
                return false;
            }
        }

        private async Task<bool> IsSdkReady()
        {
            if (Didomi.Instance.IsReady) return true;

            // DidomiOnReadyTimeout comes from the settings constants. Once the timeout cancels the
            // shared task it stays cancelled, so later calls fail at once until the SDK itself
            // reports ready.
            var cts = new CancellationTokenSource(DidomiOnReadyTimeout);

            // Disposing the registration when the await ends detaches the timeout callback.
            await using (cts.Token.Register(() => _tcsSdkReady.TrySetCanceled()))
            {
                return await _tcsSdkReady.Task.ConfigureAwait(false);
            }
        }

        private bool IsPurposeAllowed(string purposeId)
        {
            try
            {
                if (!Didomi.Instance.IsReady)
                {
                    return _gdprUserContractService?.GetLocalUserConsentForPurpose(purposeId) ?? false;
                }

                var consentStatus = Didomi.Instance.GetUserConsentStatusForPurpose(purposeId);
                return consentStatus != null && consentStatus.BooleanValue();
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Error GDPRService.IsPurposeAllowed for {purposeId}");
                return false;
            }
        }

        public void OnReady()
        {
            try
            {
                // When the store's first-run flag is unset, it is set and the SDK's consents are
                // copied locally, giving the pre-ready fallbacks values.
                if (!_gdprUserContractService.DidStoreGdprConsentsOnFirstRun)
                {
                    _gdprUserContractService.DidStoreGdprConsentsOnFirstRun = true;
                    _gdprUserContractService.CopyValuesToLocalStorage();
                }

                // Releases waiting IsSdkReady calls; this has no effect if the timeout already
                // cancelled the task.
                _tcsSdkReady.TrySetResult(true);
                // Also shown here because SetupUI skips the notice when the SDK was not yet ready.
                Didomi.Instance.ShowNotice(CurrentActivity);
            }
            catch (Exception e)
            {
                Logger.Trace(e, "Error GDPRService.OnReady callback");
            }
        }

        /// <summary>
        /// Resolves its services from the container when constructed in Initialize.
        /// </summary>
        private class GDPRContractChangedListener : EventListener
        {
            private readonly IGDPRUserContractService _gdprUserContractService;
            private readonly IGDPRSdkEnableService _gdprSdkEnableService;

            public GDPRContractChangedListener()
            {
                _gdprUserContractService = App.Container.Resolve<IGDPRUserContractService>();
                _gdprSdkEnableService = App.Container.Resolve<IGDPRSdkEnableService>();
            }

            public override void ConsentChanged(ConsentChangedEvent e)
            {
                base.ConsentChanged(e);
                // Local storage is updated first, then each SDK switch receives the store's
                // approval flag.
                _gdprUserContractService.CopyValuesToLocalStorage();

                _gdprSdkEnableService.EnableFacebook(_gdprUserContractService.FacebookApproved);
                _gdprSdkEnableService.EnableCxense(_gdprUserContractService.CxenseApproved);
                _gdprSdkEnableService.EnableFirebaseAnalytics(_gdprUserContractService.FirebaseAnalyticsApproved);
                _gdprSdkEnableService.EnableAirship(_gdprUserContractService.AirshipApproved);

                // Publishes an empty refresh event through PubSub after every SDK has been
                // switched.
                this.Publish<RefreshChannelEventArgs>();
            }
        }
    }
}
