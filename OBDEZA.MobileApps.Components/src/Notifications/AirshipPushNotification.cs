/*
 * Push notification tagged with the Airship provider; both constructors pass straight to the base,
 * so Deeplink stays null when it is omitted.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public class AirshipPushNotification : PushNotification
    {
        public AirshipPushNotification(string message) : base(message)
        {
        }

        public AirshipPushNotification(string message, DeeplinkParseResult deeplink) : base(message, deeplink)
        {
        }

        public override PushNotificationProvider Provider { get; } = PushNotificationProvider.Airship;
    }
}
