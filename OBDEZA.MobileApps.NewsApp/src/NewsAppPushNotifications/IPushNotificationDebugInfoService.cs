/*
 * Supplies push-notification diagnostics as string keys mapped to string values.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications
{
    public interface IPushNotificationDebugInfoService
    {
        IDictionary<string, string> GetDebugInfo();
    }
}
