/*
 * Immutable event argument carrying the new push-notification on/off state, set once by the
 * constructor.
 */
namespace OBDEZA.MobileApps.Components.Events
{
    public class TogglePushNotificationsEventArgs
    {
        public TogglePushNotificationsEventArgs(bool pushEnabled)
        {
            PushEnabled = pushEnabled;
        }

        public bool PushEnabled { get; }
    }
}
