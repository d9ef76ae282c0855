/*
 * Defines the push-notification segments the app offers, along with fixed event names and tags.
 * The four segments are created once per instance, each tied to a settings key in the given
 * storage and a notification tag, and are kept in the order breaking news, sport, biz, marketing.
 * All other members are constants.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Settings;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public class PushNotificationConfig : IPushNotificationConfig
    {

        private readonly List<NotificationSegment> _segments;

        public PushNotificationConfig(ISettingsStorage settingsStorage)
        {
            var breakingNewsSegment = new NotificationSegment(settingsStorage, "NewsApp_ReceiveNotificationsBreakingSetting", "dso-news-app-notifications-news-breaking", "Breaking News", 0);

            // Sport and Biz pass 1 where the other two pass 0 and take the breaking-news segment
            // as an extra argument, so they have to be created after it.
            var sportsNotificationSegment = new NotificationSegment(settingsStorage, "NewsApp_ReceiveNotificationsSportSetting", "dso-news-app-notifications-sport", "Sport", 1, breakingNewsSegment);
            var bizNotificationSegment = new NotificationSegment(settingsStorage, "NewsApp_ReceiveNotificationsBizSetting", "dso-news-app-notifications-biz", "Biz", 1, breakingNewsSegment);
            var marketingSegment = new NotificationSegment(settingsStorage, "NewsApp_ReceiveNotificationsMarketingSetting", "dso-news-app-notifications-marketing", "Marketing", 0);

            // The property returns this same list on every call, so any change a caller makes to
            // it is seen by all later callers.
            _segments = new List<NotificationSegment> { breakingNewsSegment, sportsNotificationSegment, bizNotificationSegment, marketingSegment };
        }

        public List<NotificationSegment> NotificationSegments
        {
            get { return _segments; }
        }

        /// <summary>
        /// Empty, so no briefing tag is set.
        /// </summary>
        public string BriefingTag => string.Empty;

        public string EventOnOpenChannelHomepage => "OnOpenChannelHomepage";

        public string EventOnArticleClose => "OnArticleClose";

        public string EventOnOpenPersonalisedChannel => "OnOpenPersonalisedChannel";

        public string EventOnOpenPersonalisedChannelSubscr => "OnOpenPersonalisedChannelSubscr";

        /// <summary>
        /// Fixed to false, so geolocation stays disabled whatever the settings hold.
        /// </summary>
        public bool EnableGeoLocation => false;

        public string NumberOfTimesOpenedTag => "numberOfTimesOpened";

        public string LoggedInTag => "isLoggedIn";
    }
}
