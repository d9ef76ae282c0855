/*
 * Base for received push notifications: a message, an optional parsed deeplink and a silent flag
 * that stays settable after construction. Subclasses name their provider. With the message-only
 * constructor, Deeplink stays null.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public abstract class PushNotification
    {
        protected PushNotification(string message)
        {
            Message = message;
        }

        protected PushNotification(string message, DeeplinkParseResult deeplink)
        {
            Message = message;
            Deeplink = deeplink;
        }

        public abstract PushNotificationProvider Provider { get; }

        public string Message { get; private set; }

        public DeeplinkParseResult Deeplink { get; private set; }

        public bool IsSilentPush { get; set; }
    }
}
