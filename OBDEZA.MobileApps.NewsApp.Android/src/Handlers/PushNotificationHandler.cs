/*
 * Handles a push notification by routing its deeplink through the deeplink manager, but only after
 * GDPR consent is confirmed; without consent it falls back to the home screen. Notifications
 * lacking a deeplink are ignored entirely.
 */
using System.Threading.Tasks;
using Android.Content;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Android.Handlers
{
    public class PushNotificationHandler : IPushNotificationHandler
    {
        private readonly NavigationService _navigationService;
        private readonly IGDPRService _gdprService;
        private readonly IDeeplinkManager _deeplinkManager;

        public PushNotificationHandler(NavigationService navigationService, IGDPRService gdprService,
            IDeeplinkManager deeplinkManager)
        {
            _navigationService = navigationService;
            _gdprService = gdprService;
            _deeplinkManager = deeplinkManager;
        }

        public async Task Handle(Context context, PushNotification notification)
        {
            if (notification?.Deeplink == null)
            {
                return;
            }

            // IsUserConsentGiven also returns false when the consent SDK times out, so the
            // deeplink is discarded then too.
            if (!await _gdprService.IsUserConsentGiven())
            {
                _navigationService.NavigateHome();
                return;
            }

            // The performance trace starts before the deeplink is added and handled, so it covers
            // the navigation.
            Tracking.PerformanceMonitoring.Service.StartTrace(MHTrace.FromPushNotification);
            _deeplinkManager.AddDeeplink(notification.Deeplink);
            _deeplinkManager.CheckAndHandleDeeplink();
        }
    }
}
