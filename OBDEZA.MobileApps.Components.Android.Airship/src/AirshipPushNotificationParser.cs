/*
 * Turns a raw push payload into a PushNotification. Startup payloads go through the injected
 * deeplink parser and are wrapped together with the parse result, while in-app payloads yield
 * null.
 */
using OBDEZA.MobileApps.Components.Notifications;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class AirshipPushNotificationParser : IPushNotificationParser
    {
        private readonly IDeeplinkParser _deeplinkParser;

        public AirshipPushNotificationParser(IDeeplinkParser deeplinkParser)
        {
            _deeplinkParser = deeplinkParser;
        }

        public PushNotification ParseInAppNotification(string notification)
        {
            return null;
        }

        public PushNotification ParseNotificationOnStartup(string notification)
        {
            var deeplinkParseResult = _deeplinkParser.Parse(notification);

            // The raw string is kept alongside the deeplink parse result.
            return new AirshipPushNotification(notification, deeplinkParseResult);
        }
    }
}
