using System;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    /// <summary>
    /// The token (or channel id) the push provider registered this device under.
    /// </summary>
    public class PushTokenEventArgs : EventArgs
    {
        public PushTokenEventArgs(string pushToken)
        {
            PushToken = pushToken;
        }

        public string PushToken { get; }
    }
}
