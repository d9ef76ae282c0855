/*
 * Base for push managers: holds the config, event tracker and settings storage, and leaves segment
 * syncing to subclasses. It reads the push, geo and briefing switches from storage, defaulting to
 * on, off and on respectively. NotificationSegments passes straight through to the config, which
 * builds a new list on each read.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.Tracking;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public abstract class BasePushNotificationManager : IPushNotificationManager
    {
        /// <summary>
        /// Same text as the config's LoggedInTag.
        /// </summary>
        public const string PushwooshLoginTag = "isLoggedIn";

        protected BasePushNotificationManager(IPushNotificationConfig pushNotificationConfig,
                                              IEventTracker eventTracker,
                                              ISettingsStorage settingsStorage)
        {
            SettingsStorage = settingsStorage;
            PushNotificationConfig = pushNotificationConfig;
            EventTracker = eventTracker;
        }

        /// <summary>
        /// Callers that omit the flag get a normal, non-first-run update.
        /// </summary>
        public abstract void UpdateAllSegments(bool isFirstRun = false);

        public abstract void UpdateSegment(NotificationSegment segment, bool value);

        public List<NotificationSegment> NotificationSegments => PushNotificationConfig.NotificationSegments;

        /// <summary>
        /// With nothing stored, push counts as enabled; the key must match wherever the switch is
        /// written.
        /// </summary>
        public bool PushEnabled => SettingsStorage.Get("MARLIN_PUSH_ENABLED", true);

        public bool GeoEnabled => SettingsStorage.Get("MARLIN_GEO_ENABLED", false);

        public bool BriefingEnabled => SettingsStorage.Get("MARLIN_BRIEFING_ENABLED", true);

        protected ISettingsStorage SettingsStorage { get; }

        protected IPushNotificationConfig PushNotificationConfig { get; }

        protected IEventTracker EventTracker { get; }

        public int GetAndUpdateNumberOfTimesOpend
        {
            get
            {
                // This getter has a side effect: each read adds one to the stored count and saves
                // it, so reading twice records two opens; on a fresh store the first read returns
                // 1.
                var numberOfTimesOpend = SettingsStorage.Get(PushNotificationConfig.NumberOfTimesOpenedTag, 0);
                numberOfTimesOpend++;

                SettingsStorage.AddOrUpdate(PushNotificationConfig.NumberOfTimesOpenedTag, numberOfTimesOpend);

                return numberOfTimesOpend;
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses override it to act on the switch.
        /// </summary>
        public virtual void SetUserPushNotificationsEnabled(bool value)
        {
        }
    }
}
