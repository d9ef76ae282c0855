/*
 * Pushes the user's notification-segment choices and login state to Pushwoosh as tags, and reports
 * those choices to the event tracker. UpdateAllSegments turns each configured segment into a
 * boolean tag named by its PushWooshTag and sends them all in one bundle. Except on the first run,
 * it also formats the same pairs into one comma-joined string for tracking. UpdateSegment changes
 * only in-memory flags, so a later UpdateAllSegments call is what sends them. Login events from
 * the PubSub hub reach TrackLogon for as long as the instance lives.
 */
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Settings;
using Pushwoosh;
using Pushwoosh.Tags;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Components.Tracking;
using PubSub;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Services.Authentication.Events;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class AndroidPushwooshNotificationManager : BasePushNotificationManager
    {
        public AndroidPushwooshNotificationManager (IPushNotificationConfig pushNotificationConfig,
                                                    IEventTracker eventTracker,
                                                    ISettingsStorage settingsStorage)
            : base (pushNotificationConfig, eventTracker, settingsStorage)
        {
            // The subscription is made in the constructor, so every LoginEventArgs published after
            // construction sends the logged-in tag.
            this.Subscribe<LoginEventArgs>(TrackLogon);
        }

        public override void UpdateAllSegments(bool isFirstRun = false)
        {
            var tagsBundle = GetSegmentationTagsBundle();
            PushNotificationsManager.Instance.SendTags(tagsBundle);

            // Initialize passes true at startup, so the tags are sent but no settings event is
            // tracked then.
            if (!isFirstRun)
            {
                var settings = GetSegmentationDictTags();

                TrackSettings(settings);
            }
        }

        private TagsBundle GetSegmentationTagsBundle ()
        {
            var builder = new TagsBundle.Builder();

            foreach (var segment in PushNotificationConfig.NotificationSegments)
            {
                builder.PutBoolean(segment.PushWooshTag, segment.ReceiveNotifications);
            }

            return builder.Build();
        }

        private Dictionary<string, Java.Lang.Object> GetSegmentationDictTags()
        {
            var settings = new Dictionary<string, Java.Lang.Object>();

            foreach (var segment in PushNotificationConfig.NotificationSegments)
            {
                // Add throws if two segments share a PushWooshTag, and the bool becomes a Java
                // object through the binding's implicit conversion.
                settings.Add(segment.PushWooshTag, segment.ReceiveNotifications);
            }

            return settings;
        }

        public override void UpdateSegment (NotificationSegment segment, bool value)
        {
            segment.ReceiveNotifications = value;

            // Only segments that name the changed segment as their head or their direct parent
            // take its new value; nothing in this method sends tags.
            foreach (var segmentation in NotificationSegments)
            {
                if (segmentation.HeadNotificationSegment == segment)
                    segmentation.ReceiveNotifications = value;
                else if(segmentation.ParentNotificationSegment == segment)
                    segmentation.ReceiveNotifications = value;
            }
        }

        private void TrackSettings(Dictionary<string, Java.Lang.Object> settings)
        {
            // Each pair becomes "tag:value", so tags news=true and sport=false give
            // "news:true,sport:false" under the app-settings key.
            var settingsList = settings.Select(setting => $"{setting.Key}:{setting.Value}");
            var settingsViewModel = new PushSettingsViewModel();
            settingsViewModel.DataLayer.Add(DataLayer.GetAppSettingsKey 
                                           (), string.Join(",", settingsList));
            EventTracker.Track(settingsViewModel.DataLayer);
        }

        private void TrackLogon(LoginEventArgs e)
        {
            // e.IsLoggedIn is sent as a single boolean tag under the configured LoggedInTag.
            var tagToSend = Tags.BooleanTag(PushNotificationConfig.LoggedInTag, e.IsLoggedIn);
            PushNotificationsManager.Instance.SendTags(tagToSend);
        }

    }
}
