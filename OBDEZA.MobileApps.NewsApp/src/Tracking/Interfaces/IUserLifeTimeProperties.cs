/*
 * Contract for per-user state kept across the app's lifetime: an optional install date with the
 * time elapsed since it, and flags for geolocation and push notification opt-in prompts, tutorials
 * and earlier use.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Tracking.Interfaces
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
