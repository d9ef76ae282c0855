/*
 * Lifetime user facts: an optional install date, the time since installation, and, for both
 * geolocation and push notifications, whether opt-in fired, the tutorial finished and the feature
 * was used.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public interface IUserLifeTimeProperties
    {
        DateTime? InstallDate { get; set; }

        TimeSpan? TimeSinceInstallation { get; }

        bool HasTriggeredGeoLocationOptIn { get; set; }

        bool GeoLocationTutorialCompleted { get; set; }

        bool HasUsedGeoLocationBefore { get; set; }

        bool HasTriggeredPushNotificationOptIn { get; set; }

        bool PushNotificationTutorialCompleted { get; set; }

        bool HasUsedPushNotificationsBefore { get; set; }
    }
}
