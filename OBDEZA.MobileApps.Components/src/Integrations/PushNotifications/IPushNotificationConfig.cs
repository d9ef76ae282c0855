/*
 * Push notification configuration: the segments users can subscribe to, whether geolocation is
 * enabled, and the tag and event names used for app opens, login, briefing, homepage and
 * personalised channel opens, and article close.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public interface IPushNotificationConfig
    {
        List<NotificationSegment> NotificationSegments { get; }
        bool EnableGeoLocation { get; }

        string NumberOfTimesOpenedTag { get; }

        string LoggedInTag { get; }

        string EventOnOpenChannelHomepage { get; }

        string BriefingTag { get; }
        string EventOnArticleClose { get; }

        string EventOnOpenPersonalisedChannel { get; }

        string EventOnOpenPersonalisedChannelSubscr { get; }
    }
}
