using System;

using Android.Content;

using UrbanAirship.Push;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class AirshipListener : Java.Lang.Object, INotificationListener
    {
        public void OnNotificationBackgroundAction(NotificationInfo p0, NotificationActionButtonInfo p1)
        {
        }

        public void OnNotificationDismissed(NotificationInfo p0)
        {
        }

        /// <summary>
        /// Invoked before a notification action is performed. This is called on a background thread.
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        public bool OnNotificationForegroundAction(NotificationInfo p0, NotificationActionButtonInfo p1)
        {
            // Always returns true, whatever the button or message.
            return true;
        }

        public bool OnNotificationOpened(NotificationInfo p0)
        {
            // An opened notification is reported as handled only when its message carries a "^d"
            // action; otherwise false is returned and the default open behaviour is left to the
            // SDK.
            return p0.Message.Actions.ContainsKey("^d");
        }

        public void OnNotificationPosted(NotificationInfo p0)
        {
        }
    }
}
