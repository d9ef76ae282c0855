/*
 * The push notification services the app can use.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public enum PushNotificationProvider
    {
        Pushwoosh,
        Swrve,
        Airship
    }
}
