/*
 * Default push configuration with fixed tag and event names, geolocation off, an empty briefing
 * tag and no segments. Subclasses override the virtual members and can use the exposed settings
 * storage. NotificationSegments calls BuildNotificationSegments on every read, so each access
 * yields a new list.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Settings;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public class BasePushNotificationConfig : IPushNotificationConfig
    {
        public BasePushNotificationConfig(ISettingsStorage settingsStorage)
        {
            SettingsStorage = settingsStorage;
        }

        protected ISettingsStorage SettingsStorage { get; }

        public string NumberOfTimesOpenedTag => "numberOfTimesOpened";

        public string LoggedInTag => "isLoggedIn";

        public string EventOnArticleClose => "OnArticleClose";

        public string EventOnOpenChannelHomepage => "OnAppStartUp";

        public string EventOnOpenPersonalisedChannel => "OnOpenPersonalisedChannel";

        public string EventOnOpenPersonalisedChannelSubscr => "OnOpenPersonalisedChannelSubscr";

        public virtual bool EnableGeoLocation => false;

        public virtual string BriefingTag => string.Empty;

        public List<NotificationSegment> NotificationSegments => BuildNotificationSegments();

        protected virtual List<NotificationSegment> BuildNotificationSegments() => new List<NotificationSegment>();
    }
}
