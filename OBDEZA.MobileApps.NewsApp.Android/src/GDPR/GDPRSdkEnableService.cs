/*
 * Switches third-party SDKs on or off according to consent, with each Enable method taking the
 * approval flag for one SDK. Enabling Facebook also fetches any deferred app link, which comes
 * back through OnDeferredAppLinkDataFetched and is passed to the deeplink parser and manager; this
 * is why the class is a Java object implementing the completion handler. Google Analytics is
 * served by the Firebase switch.
 */
using Android.App;
using Firebase.Analytics;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using UrbanAirship;
using Xamarin.Facebook;
using Xamarin.Facebook.AppEvents;
using Xamarin.Facebook.AppLinks;

namespace OBDEZA.MobileApps.NewsApp.Android.GDPR
{
    public class GDPRSdkEnableService : Java.Lang.Object, IGDPRSdkEnableService, AppLinkData.ICompletionHandler
    {
        private readonly IDeeplinkManager _deeplinkManager;
        private readonly IDeeplinkParser _deeplinkParser;
        private readonly CxenseTracker _cxenseTracker;
        private readonly IPushNotificationManager _pushNotificationManager;

        public GDPRSdkEnableService(IDeeplinkManager deeplinkManager, IDeeplinkParser deeplinkParser,
            CxenseTracker cxenseTracker, IPushNotificationManager pushNotificationManager)
        {
            _deeplinkManager = deeplinkManager;
            _deeplinkParser = deeplinkParser;
            _cxenseTracker = cxenseTracker;
            _pushNotificationManager = pushNotificationManager;
        }

        public void EnableFacebook(bool enable)
        {
            FacebookSdk.AutoLogAppEventsEnabled = enable;
            // Disabling only turns off automatic event logging; activation, full initialization
            // and the deferred link fetch run only when enabling.
            if (enable)
            {
                AppEventsLogger.ActivateApp(NewsAppApplication.Instance);
                FacebookSdk.FullyInitialize();
                AppLinkData.FetchDeferredAppLinkData(Application.Context, this);
            }
        }

        public void EnableCxense(bool enable)
        {
            // Only enabling has an effect; a false flag returns without touching the tracker.
            if (!enable)
            {
                return;
            }

            _cxenseTracker.Init(null);
        }

        public void EnableFirebaseAnalytics(bool enable)
        {
            FirebaseAnalytics.GetInstance(NewsAppApplication.Instance)
                .SetAnalyticsCollectionEnabled(enable);
        }

        /// <summary>
        /// On Android, Google Analytics is collected through Firebase Analytics.
        /// </summary>
        public void EnableGoogleAnalytics(bool enable)
        {
            EnableFirebaseAnalytics(enable);
        }

        public void EnableAirship(bool enable)
        {
            UAirship.Shared().DataCollectionEnabled = enable;
            // Push token registration is turned on whether or not data collection is allowed.
            UAirship.Shared().PushManager.PushTokenRegistrationEnabled = true;
            if (enable)
            {
                // When collection is enabled, all segments are updated through the push
                // notification manager.
                _pushNotificationManager.UpdateAllSegments(false);
            }
        }

        public void OnDeferredAppLinkDataFetched(AppLinkData appLinkData)
        {
            // A null result or a link without a target URI ends the callback without touching the
            // deeplink manager.
            var uri = appLinkData?.TargetUri;
            if (uri == null)
            {
                return;
            }

            var deferralParseResult = _deeplinkParser.Parse(uri.ToString());
            // Added first so that the following check has this deeplink to handle.
            _deeplinkManager.AddDeeplink(deferralParseResult);
            _deeplinkManager.CheckAndHandleDeeplink();
        }
    }
}
