/*
 * Key strings for stored settings, grouped by feature: the push token, the push, geo and briefing
 * toggles, and read-later state. Each constant is a literal string, so two groups must not reuse
 * the same value, or they would share one setting.
 */
namespace OBDEZA.MobileApps.Components.Settings
{
    public static class SettingsConstants
    {
        public static class NewsAppPushNotification
        {
            public const string PushToken = "PUSH_TOKEN";
        }

        public static class PushNotifications
        {
            public const string PushEnabled = "MARLIN_PUSH_ENABLED";
            public const string GeoEnabled = "MARLIN_GEO_ENABLED";
            public const string BriefingEnabled = "MARLIN_BRIEFING_ENABLED";
        }

        public static class ReadLater
        {
            public const string Enabled = "READ_LATER_ENABLED";
            public const string HasBeenActivatedBefore = "READ_LATER_ACTIVATED_BEFORE";
        }
    }
}
