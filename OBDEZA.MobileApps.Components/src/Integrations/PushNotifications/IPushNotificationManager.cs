/*
 * Manages the user's push notification state: the segment list and updates to one or all segments,
 * the overall push toggle, geo and briefing flags, and a counter of app opens.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public interface IPushNotificationManager
    {
        List<NotificationSegment> NotificationSegments { get; }
        void UpdateAllSegments(bool isFirstRun = false);
        void UpdateSegment(NotificationSegment segment, bool value);
        void SetUserPushNotificationsEnabled(bool value);
        bool PushEnabled { get; }
        bool GeoEnabled { get; }
        bool BriefingEnabled { get; }
        int GetAndUpdateNumberOfTimesOpend { get; }
    }
}
