/*
 * Builds a new three-entry table for the push debug screen on each call. The push token comes from
 * the push service and two flags come from settings storage.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;

namespace OBDEZA.MobileApps.NewsApp.Android.PushNotifications
{
    /// <summary>
    /// What the app knows about its push registration, for the debug screen.
    /// </summary>
    public class PushNotificationDebugInfoService : IPushNotificationDebugInfoService
    {
        private readonly INewsAppPushNotificationService _pushNotificationService;
        private readonly ISettingsStorage _settingsStorage;

        public PushNotificationDebugInfoService(INewsAppPushNotificationService pushNotificationService, ISettingsStorage settingsStorage)
        {
            _pushNotificationService = pushNotificationService;
            _settingsStorage = settingsStorage;
        }

        public IDictionary<string, string> GetDebugInfo()
        {
            // A null token shows as an empty string. The two flags are read with false and true as
            // the defaults passed to Get, then turned into text by bool's ToString.
            return new Dictionary<string, string>
            {
                { "Push token", _pushNotificationService.PushToken ?? string.Empty },
                { "Location enabled", _settingsStorage.Get("MARLIN_GEO_ENABLED", false).ToString() },
                { "Briefing enabled", _settingsStorage.Get("MARLIN_BRIEFING_ENABLED", true).ToString() },
            };
        }
    }
}
