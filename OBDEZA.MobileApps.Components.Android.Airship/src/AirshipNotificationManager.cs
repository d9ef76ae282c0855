/*
 * Keeps the device's Airship channel tags in step with the configured notification segments and
 * the briefing option. UpdateAllSegments adds or removes each segment's provider tag, then handles
 * the briefing tag, and only after that asks Airship to update the channel registration.
 * UpdateSegment changes one segment's flag and then reruns the full sync over every segment.
 */
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.Tracking;

using UrbanAirship;
using UrbanAirship.Channels;

using IPushNotificationConfig = OBDEZA.MobileApps.Components.Integrations.PushNotifications.IPushNotificationConfig;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class AirshipNotificationManager : BasePushNotificationManager
    {
        public AirshipNotificationManager(IPushNotificationConfig pushNotificationConfig, IEventTracker eventTracker, ISettingsStorage settingsStorage) : base(pushNotificationConfig, eventTracker, settingsStorage)
        {
        }

        public override void UpdateAllSegments(bool isFirstRun = false)
        {
            foreach (var segment in PushNotificationConfig.NotificationSegments)
            {
                // Example: with segment A on and segment B off, A's tag is added and B's tag is
                // removed, each change applied as its own tag edit.
                if (segment.ReceiveNotifications)
                    UAirship.Shared().Channel.EditTags().AddTag(segment.PushProviderTag).Apply();
                else
                    UAirship.Shared().Channel.EditTags().RemoveTag(segment.PushProviderTag).Apply();
            }

            UpdateBriefingTag();

            UAirship.Shared().Channel.UpdateRegistration();
        }

        public override void UpdateSegment(NotificationSegment segment, bool value)
        {
            segment.ReceiveNotifications = value;

            UpdateAllSegments();
        }

        private void UpdateBriefingTag()
        {
            // When no briefing tag is configured, there is nothing to add or remove.
            if (string.IsNullOrEmpty(PushNotificationConfig.BriefingTag))
                return;

            if (BriefingEnabled)
                UAirship.Shared().Channel.EditTags().AddTag(PushNotificationConfig.BriefingTag).Apply();
            else
                UAirship.Shared().Channel.EditTags().RemoveTag(PushNotificationConfig.BriefingTag).Apply();
        }
    }
}
