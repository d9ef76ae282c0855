/*
 * A push notification whose provider is always Pushwoosh; both constructors pass their arguments
 * straight to the base notification.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    /// <summary>
    /// Pushwoosh push notification
    /// </summary>
    public class PushwooshPushNotification : PushNotification
    {
        public PushwooshPushNotification(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Hands the parsed deeplink to the base class unchanged.
        /// </summary>
        public PushwooshPushNotification(string message, DeeplinkParseResult deeplink)
            : base(message, deeplink)
        {
        }

        /// <summary>
        /// Reports Pushwoosh for every instance, whichever constructor built it.
        /// </summary>
        public override PushNotificationProvider Provider => PushNotificationProvider.Pushwoosh;
    }
}
