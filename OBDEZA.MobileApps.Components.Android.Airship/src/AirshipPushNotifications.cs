/*
 * Adapts Airship to the app's IPushNotifications contract. Initialize starts Airship through
 * Autopilot, startup payloads go to the injected parser, parsed notifications go to the injected
 * handler, and in-app payloads always yield null. The constructor subscribes to the PubSub toggle
 * events for push and briefing. Their handlers change Airship's user-notification flag or the
 * stored briefing choice, and persist both in settings storage. Dispose removes those
 * subscriptions. Most other interface members, such as tags, badges and geolocation, are empty
 * here.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;

using Java.Interop;

using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Components.Settings;

using PubSub;

using UrbanAirship;

using IPushNotificationConfig = OBDEZA.MobileApps.Components.Integrations.PushNotifications.IPushNotificationConfig;
using PushNotification = OBDEZA.MobileApps.Components.Notifications.PushNotification;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class AirshipPushNotifications : IPushNotifications, IDisposable
    {
        private readonly IPushNotificationParser _pushNotificationParser;
        private readonly IPushNotificationHandler _pushNotificationHandler;
        private readonly IPushNotificationManager _pushNotificationManager;
        private readonly IPushNotificationConfig _pushNotificationConfig;
        private readonly ISettingsStorage _settingsStorage;

        private bool _disposed;

        /// <summary>
        /// These are fixed values: zero for the permission request code and an empty deeplink
        /// value, since the geolocation members that would use a code are empty.
        /// </summary>
        public int PushGeolocationRequestPermissionCode => 0;

        public string PushNotificationDeeplinkValue => string.Empty;

        public event EventHandler<PushTokenEventArgs> OnPushTokenReceived;

        public AirshipPushNotifications(IPushNotificationParser pushNotificationParser, IPushNotificationHandler pushNotificationHandler, IPushNotificationManager pushNotificationManager, IPushNotificationConfig pushNotificationConfig, ISettingsStorage settingsStorage)
        {
            _pushNotificationParser = pushNotificationParser;
            _pushNotificationHandler = pushNotificationHandler;
            _pushNotificationManager = pushNotificationManager;
            _pushNotificationConfig = pushNotificationConfig;
            _settingsStorage = settingsStorage;

            // Dispose unsubscribes exactly these two handlers, so any subscription added here
            // needs a matching removal there.
            this.Subscribe<TogglePushNotificationsEventArgs>(TogglePushNotifications);
            this.Subscribe<ToggleBriefingEventArgs>(ToggleBriefing);
        }

        protected virtual void OnOnPushTokenReceived(PushTokenEventArgs e)
        {
            // Raised with this instance as the sender; nothing is raised when no handler is
            // attached.
            OnPushTokenReceived?.Invoke(this, e);
        }

        public void AddJavascriptInterface(Java.Lang.Object bridge, string name) { }

        public void ClearBadges() { }
        
        public void DoOnMessageReceive(string message) { }

        public void EnableGeolocation(Context applicationContext, Activity activity, View viewToShowPermissionRequestOn, string locationAccessReason){ }

        public void HandleGeolocationPermissionResponse(Context applicationContext, int requestCode, Permission[] grantResults) { }

        public void HandlePushNotification(Context context, PushNotification pushNotification)
        {
            _pushNotificationHandler.Handle(context, pushNotification);
        }

        public void Initialize(Context applicationContext)
        {
            // This must run before the UAirship.Shared() calls in the toggle handlers and in the
            // manager, since those calls use the Airship instance that this starts.
            Autopilot.AutomaticTakeOff(applicationContext);
        }

        public void MuteByRingerMode() { }

        public void OnSplashCreated(Intent splashScreenIntent) { }

        /// <summary>
        /// Called when a push message is received while the app is running as an in-app alert or inbox message
        /// </summary>
        /// <param name="notification"></param>
        /// <returns></returns>
        public PushNotification ParseInAppPushNotification(string notification)
        {
            return null; // we don't handle in-app notifications...
        }

        /// <summary>
        /// Called when a push message is received while the app is starting up or resuming in the foreground
        /// </summary>
        /// <param name="notification"></param>
        /// <returns></returns>
        public PushNotification ParsePushNotificationOnStartupOrResume(string notification)
        {
            return _pushNotificationParser.ParseNotificationOnStartup(notification);
        }

        /// <summary>
        /// Airship shows no rich-media pages in an activity of its own here, so none is one.
        /// </summary>
        public bool IsRichMediaWebActivity(Activity activity) => false;

        public void PostEvent(string cheatCodeValue) { }

        public void SendBooleanTags(string tagKey, string tagValue) { }

        public void SendTags(PushTagBuilder tags) { }

        private void TogglePushNotifications(TogglePushNotificationsEventArgs e)
        {
            // When no manager was supplied, the event is ignored and neither Airship's flag nor
            // the stored setting changes.
            if (_pushNotificationManager != null)
            {
                // Airship's flag is set first, and the stored value under the MARLIN_PUSH_ENABLED
                // key then mirrors it.
                UAirship.Shared().PushManager.UserNotificationsEnabled = e.PushEnabled;

                _settingsStorage.AddOrUpdate("MARLIN_PUSH_ENABLED", e.PushEnabled);
            }
        }

        private void ToggleBriefing(ToggleBriefingEventArgs e)
        {
            // A null BriefingEnabled means the event carries no choice, so nothing is stored or
            // resynced.
            if (e.BriefingEnabled.HasValue)
                StoreBriefingSetting(e.BriefingEnabled.Value);
        }

        private void StoreBriefingSetting(bool enabled)
        {
            // The choice is stored before the tag resync, and the resync is skipped when no
            // briefing tag is configured. Example: enabled=true with an empty BriefingTag only
            // stores true.
            _settingsStorage.AddOrUpdate("MARLIN_BRIEFING_ENABLED", enabled);

            if (!string.IsNullOrEmpty(_pushNotificationConfig.BriefingTag))
                _pushNotificationManager.UpdateAllSegments();
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the first explicit dispose does any work; a second call, or a call with
            // disposing false, changes nothing.
            if (disposing && !_disposed)
            {
                _disposed = true;

                // Clearing the event drops every OnPushTokenReceived subscriber.
                OnPushTokenReceived = null;

                this.Unsubscribe<TogglePushNotificationsEventArgs>(TogglePushNotifications);
                this.Unsubscribe<ToggleBriefingEventArgs>(ToggleBriefing);
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
