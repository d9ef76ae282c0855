/*
 * Logs the token string of a successful Pushwoosh unregistration; failed or null results are
 * dropped without any log.
 */
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Pushwoosh.Function;
using System;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications.Handlers
{
    public class OnUnRegisteredCallback : Java.Lang.Object, ICallback    
    {
        public void Process(Result result)
        {
            if (result != null && result.IsSuccess)
                Logger.Log(LoggerLevel.Info, "Unregistered push notification with ID ", (string)result.Data);
        }
    }
}
