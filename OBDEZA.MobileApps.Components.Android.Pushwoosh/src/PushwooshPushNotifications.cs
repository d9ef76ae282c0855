/*
 * Connects the app to the Pushwoosh SDK on Android. Construction subscribes to push, geolocation
 * and briefing toggle events on the PubSub hub. Initialize must then run with the application
 * context, because permission checks and message handling use the stored context. Each toggle
 * changes SDK state and saves a MARLIN_* flag in settings storage; the location and briefing
 * toggles also send a boolean tag. Incoming messages go through the injected parser and handler,
 * and Dispose drops the subscriptions and token listeners.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications.Handlers;
using OBDEZA.MobileApps.Components.Android.Settings;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Pushwoosh;
using Pushwoosh.Badge;
using Pushwoosh.InApp;
using Pushwoosh.InApp.View;
using Pushwoosh.Location;
using Pushwoosh.Notification;
using Pushwoosh.Tags;
using IPushNotificationManager = OBDEZA.MobileApps.Components.Integrations.PushNotifications.IPushNotificationManager;
using PubSub;
using TagsBundle = Pushwoosh.Tags.TagsBundle;
using IPushNotificationConfig = OBDEZA.MobileApps.Components.Integrations.PushNotifications.IPushNotificationConfig;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public class PushwooshPushNotifications : IPushNotifications
    {
        private readonly IPushNotificationManager _pushNotificationManager;
        private readonly IPushNotificationParser _pushNotificationParser;
        private readonly IPushNotificationHandler _pushNotificationHandler;
        private readonly IPushNotificationConfig _pushNotificationConfig;
        private readonly ISettingsStorage _settingsStorage;
        /// <summary>
        /// Coarse and fine location are requested together, while the granted check in
        /// EnableGeolocation looks only at fine location.
        /// </summary>
        private readonly string[] _permissionsLocation;
        private Context _applicationContext;
        private bool _disposed;
        /// <summary>
        /// One callback instance is reused by Initialize and TogglePushNotifications, so the token
        /// forwarding wired in Initialize also covers later re-registrations.
        /// </summary>
        private OnRegisteredCallback _registeredCallback;
        private OnUnRegisteredCallback _unRegisteredCallback;

        public string PushNotificationDeeplinkValue => "PushwooshDeeplinkValue";
        /// <summary>
        /// The same code is passed to RequestPermissions and compared in
        /// HandleGeolocationPermissionResponse; a response with any other code is ignored.
        /// </summary>
        public int PushGeolocationRequestPermissionCode => 100;

        public event EventHandler<PushTokenEventArgs> OnPushTokenReceived;

        public PushwooshPushNotifications(IPushNotificationManager pushNotificationManager,
                                          IPushNotificationParser pushNotificationParser,
                                          IPushNotificationHandler pushNotificationHandler,
                                          IPushNotificationConfig pushNotificationConfig,
                                          ISettingsStorage settingsStorage)
        {
            _pushNotificationManager = pushNotificationManager;
            _pushNotificationParser = pushNotificationParser;
            _pushNotificationHandler = pushNotificationHandler;
            _pushNotificationConfig = pushNotificationConfig;
            _settingsStorage = settingsStorage;
            _permissionsLocation = new[]
                                   {
                                       Manifest.Permission.AccessCoarseLocation,
                                       Manifest.Permission.AccessFineLocation
                                   };

            _unRegisteredCallback = new OnUnRegisteredCallback();
            _registeredCallback = new OnRegisteredCallback();
            this.Subscribe<TogglePushNotificationsEventArgs>(TogglePushNotifications);
            this.Subscribe<ToggleGeoLocationEventArgs>(ToggleGeoLocation);
            this.Subscribe<ToggleBriefingEventArgs>(ToggleBriefing);
        }

        public void Initialize(Context applicationContext)
        {
            // EnableGeolocation and DoOnMessageReceive read this field, so before Initialize they
            // see null.
            _applicationContext = applicationContext;
            // The handler list of OnPushTokenReceived is read when a token arrives, so handlers
            // attached after Initialize are forwarded as well.
            _registeredCallback.PushTokenReceived += (sender, args) => OnPushTokenReceived?.Invoke(sender, args);

            // Any exception from the SDK calls below is logged as a warning and the remaining
            // steps are skipped. For example, a failing registration also keeps location tracking,
            // segment tags and the open count from being sent.
            try
            {
                PushwooshNotificationSettings.SetMultiNotificationMode(true);
                // The sound mode is fixed from the ringer state at this moment; nothing else in
                // this class calls MuteByRingerMode again.
                MuteByRingerMode();

                // Both flags come from the manager; when a flag is off, the SDK is neither
                // registered nor tracking location after start-up.
                if (_pushNotificationManager.PushEnabled)
                    PushNotificationsManager.Instance.RegisterForPushNotifications(_registeredCallback);
                if (_pushNotificationManager.GeoEnabled)
                    PushwooshLocation.StartLocationTracking();
                // Passing true sends the segment tags without tracking a settings event.
                if (HasPushNotificationTagSegmentation)
                    _pushNotificationManager.UpdateAllSegments(true);

                UpdateNumberOfTimesOpend();
            }
            catch (Exception e)
            {
                Logger.Warning(e, "Unable to register push");
            }
        }

        private void UpdateNumberOfTimesOpend()
        {
            // Sent once per Initialize as an integer tag under the configured name, with the value
            // taken from the manager's GetAndUpdateNumberOfTimesOpend.
            PushNotificationsManager.Instance.SendTags(Tags.IntTag(_pushNotificationConfig.NumberOfTimesOpenedTag, _pushNotificationManager.GetAndUpdateNumberOfTimesOpend));
        }

        public void ClearBadges()
        {
            // Adding the negative of the current count brings it to zero, so a badge of 3 is
            // changed by -3; a count of zero or less is left as is.
            if (PushwooshBadge.BadgeNumber > 0)
                PushwooshBadge.AddBadgeNumber(-PushwooshBadge.BadgeNumber);
        }

        public void EnableGeolocation(Context applicationContext, Activity activity, View viewToShowPermissionRequestOn, string locationAccessReason)
        {
            // Nothing happens when geolocation is off in the config, so a toggle-on event is then
            // ignored.
            if (_pushNotificationConfig.EnableGeoLocation)
            {
                // If permission is already granted, tracking starts and the setting is stored at
                // once. Otherwise the setting is stored only after
                // HandleGeolocationPermissionResponse sees a grant.
                if (ContextCompat.CheckSelfPermission(_applicationContext, Manifest.Permission.AccessFineLocation) == Permission.Granted)
                {
                    PushwooshLocation.StartLocationTracking();
                    StoreGeoLocationSetting(true);
                }
                else if (ActivityCompat.ShouldShowRequestPermissionRationale(activity, Manifest.Permission.AccessFineLocation))
                {
                    // When Android asks for a rationale, the reason text is shown first, and the
                    // permission request is made only when the user taps OK.
                    Snackbar.Make(viewToShowPermissionRequestOn, locationAccessReason, -2)
                        .SetAction("OK", v => { ActivityCompat.RequestPermissions(activity, _permissionsLocation, PushGeolocationRequestPermissionCode); })
                        .Show();
                }
                else
                    ActivityCompat.RequestPermissions(activity, _permissionsLocation, PushGeolocationRequestPermissionCode);
            }
        }

        public void HandleGeolocationPermissionResponse(Context applicationContext, int requestCode, Permission[] grantResults)
        {
            // Only the first grant result is checked. A denial, an empty array or a different
            // request code leaves tracking off and stores nothing.
            bool permissionGranted = requestCode == PushGeolocationRequestPermissionCode && grantResults != null && grantResults.Length > 0 && grantResults[0] == Permission.Granted;

            if (permissionGranted)
            {
                PushwooshLocation.StartLocationTracking();
                StoreGeoLocationSetting(true);
            }
        }

        public static void MuteByRingerMode()
        {
            var audioManager = Application.Context.GetSystemService(Context.AudioService) as AudioManager;
            // Only the normal ringer mode keeps the default sound; silent, vibrate or any other
            // mode gives notifications no sound.
            switch (audioManager.RingerMode)
            {
                case RingerMode.Normal:
                    PushwooshNotificationSettings.SetSoundNotificationType(SoundType.DefaultMode);
                    break;
                default:
                    PushwooshNotificationSettings.SetSoundNotificationType(SoundType.NoSound);
                    break;
            }
        }

        public void OnSplashCreated(Intent splashScreenIntent)
        {
            // Opening the app through the splash screen clears the badge, and the intent itself is
            // not read.
            ClearBadges();
        }

        public void DoOnMessageReceive(string message)
        {
            Logger.Log(LoggerLevel.Info, "Push manager received a message", message);

            // Run-time messages use the in-app parser and are handled with the context stored by
            // Initialize.
            var pushNotification = ParseInAppPushNotification(message);
            HandlePushNotification(_applicationContext, pushNotification);
        }

        public PushNotification ParseInAppPushNotification(string notification)
        {
            Logger.Log(LoggerLevel.Info, "Push manager received a notification", notification);
            return _pushNotificationParser.ParseInAppNotification(notification);
        }

        public PushNotification ParsePushNotificationOnStartupOrResume(string notification)
        {
            Logger.Log(LoggerLevel.Info, "Push manager received a notification on startup", notification);
            // Startup and resume notifications use a separate parser method from the in-app path.
            return _pushNotificationParser.ParseNotificationOnStartup(notification);
        }

        public void HandlePushNotification(Context context, PushNotification pushNotification)
        {
            _pushNotificationHandler.Handle(context, pushNotification);
        }

        /// <summary>
        /// True whenever a manager was injected; it gates the startup segment update in Initialize.
        /// </summary>
        private bool HasPushNotificationTagSegmentation => _pushNotificationManager != null;

        private void TogglePushNotifications(TogglePushNotificationsEventArgs e)
        {
            // The shared callback is used, so a successful re-registration raises
            // OnPushTokenReceived again.
            if (e.PushEnabled)
                PushNotificationsManager.Instance.RegisterForPushNotifications(_registeredCallback);
            else
                PushNotificationsManager.Instance.UnregisterForPushNotifications(_unRegisteredCallback);

            // The flag is stored right after the register or unregister call. The callbacks only
            // log, so a failed call does not undo it.
            _settingsStorage.AddOrUpdate("MARLIN_PUSH_ENABLED", e.PushEnabled);
        }

        private void ToggleGeoLocation(ToggleGeoLocationEventArgs e)
        {
            if (e.GeoEnabled)
            {
                // Enabling runs the full permission flow, so the flag and tag change only once
                // permission is granted. Disabling stops tracking and stores false at once.
                EnableGeolocation(_applicationContext, e.TargetActivity, e.TargetView, e.Motivation);
            }
            else
            {
                PushwooshLocation.StopLocationTracking();
                StoreGeoLocationSetting(false);
            }
        }

        private void ToggleBriefing(ToggleBriefingEventArgs e)
        {
            // A null value means the event carries no briefing change, so nothing is stored or
            // sent.
            if (e.BriefingEnabled != null) 
            {
                StoreBriefingSetting(e.BriefingEnabled.Value); 
            }
        }

        private void StoreGeoLocationSetting(bool enabled)
        {
            _settingsStorage.AddOrUpdate("MARLIN_GEO_ENABLED", enabled);
            // The location tag name is fixed, while the briefing tag comes from the config.
            PushNotificationsManager.Instance.SendTags(Tags.BooleanTag("LocationServiceEnabled", enabled));
        }

        private void StoreBriefingSetting(bool enabled)
        {
            _settingsStorage.AddOrUpdate("MARLIN_BRIEFING_ENABLED", enabled);
            // The setting is always saved, but the tag is sent only when a briefing tag is
            // configured.
            if(!string.IsNullOrEmpty(_pushNotificationConfig.BriefingTag)) 
                PushNotificationsManager.Instance.SendTags(Tags.BooleanTag(_pushNotificationConfig.BriefingTag, enabled));
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the first Dispose(true) does any work; Dispose(false) and repeated calls return
            // at once.
            if (!disposing || _disposed) return;

            _disposed = true;
            // Clearing the event drops all token listeners. The forwarding handler on the
            // registered callback stays attached but then finds no listeners.
            OnPushTokenReceived = null;
            this.Unsubscribe<TogglePushNotificationsEventArgs>(TogglePushNotifications);
            this.Unsubscribe<ToggleGeoLocationEventArgs>(ToggleGeoLocation);
            this.Unsubscribe<ToggleBriefingEventArgs>(ToggleBriefing);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public void PostEvent(string cheatCodeValue)
        {
            PushwooshInApp.Instance.PostEvent(cheatCodeValue);
        }

        public void SendBooleanTags(string tagKey, string tagValue)
        {
            bool parsedValue;
            // TryParse leaves false on unparsable input, so "yes" or null is sent as false, and
            // "True" in any casing is sent as true.
            bool.TryParse(tagValue, out parsedValue);

            var builder = new TagsBundle.Builder();
            builder.PutBoolean(tagKey, parsedValue);
            PushNotificationsManager.Instance.SendTags(builder.Build());
        }

        public void AddJavascriptInterface(Java.Lang.Object bridge, string name)
        {
            PushwooshInApp.Instance.AddJavascriptInterface(bridge, "App");
        }

        public bool IsRichMediaWebActivity(Activity activity)
        {
            // True only for Pushwoosh's RichMediaWebActivity or a subclass of it.
            return activity is RichMediaWebActivity;
        }

        public void SendTags(PushTagBuilder tags)
        {
            var builder = new TagsBundle.Builder();

            // All three groups go into one bundle, so a single SendTags call carries every bool,
            // int and date tag.
            foreach (KeyValuePair<string, bool> theTag in tags.BoolValues)
                builder.PutBoolean(theTag.Key, theTag.Value);

            foreach (KeyValuePair<string, int> theTag in tags.IntValues)
                builder.PutInt(theTag.Key, theTag.Value);

            foreach (KeyValuePair<string, DateTime> theTag in tags.DateValues)
            {
                // Each DateTime is converted to a Java date through the helper before it is put in
                // the bundle.
                var theDate = JavaDateHelper.ConvertToJavaDate(theTag.Value);
                builder.PutDate(theTag.Key, theDate);
            }

            PushNotificationsManager.Instance.SendTags(builder.Build());
        }
    }
}
