/*
 * Receives the Pushwoosh registration result. On success it raises PushTokenReceived with the
 * token string; on failure it logs the exception, and a null result does nothing.
 */
using Android.Runtime;
using OBDEZA.MobileApps.Components.Android.Settings;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Pushwoosh.Exception;
using Pushwoosh.Function;
using System;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications.Handlers
{
    public class OnRegisteredCallback : Java.Lang.Object, ICallback
    {
        public event EventHandler<PushTokenEventArgs> PushTokenReceived;

        public void Process(Result result)
        {
            if (result != null && result.IsSuccess)
            {
                // The sender is null and result.Data is cast to string as the token, so listeners
                // must read the token from the args.
                PushTokenReceived?.Invoke(null, new PushTokenEventArgs((string)result.Data));
                Logger.Log(LoggerLevel.Info, "Registered push notification with ID ", (string)result.Data);
            }
            else if (result?.Exception != null)
            {
                var pushEx = result.Exception.JavaCast<RegisterForPushNotificationsException>();
                Logger.Log(LoggerLevel.Error, "Could not register for push notifications. Error ID", pushEx.Message);
            }
        }
    }
}
