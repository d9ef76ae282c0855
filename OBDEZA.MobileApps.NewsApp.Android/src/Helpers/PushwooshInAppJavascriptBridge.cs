/*
 * Exposes native actions to the JavaScript of a Pushwoosh in-app message WebView: event tracking,
 * rating feedback posting, navigation, reading and writing notification segments, and location
 * permission handling. The constructor resolves every service from the app container. The WebView
 * is held only through a weak reference, which OnWebViewStartLoad sets and OnWebViewStartClose
 * clears. ExecuteJavaScriptFunction needs that reference to call back into the page on the UI
 * thread. When permission is not yet granted, EnableLocationPushnotifications sets a flag.
 * HandleRequestPermissionResponse must be called afterwards to act on the user's answer and clear
 * that flag.
 */
using Android.App;
using Android.Support.V4.Content;
using Android.Webkit;
using Autofac;
using Java.Interop;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.AppRatingCampaign;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using Newtonsoft.Json;
using PubSub;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public class PushwooshInAppJavascriptBridge : Java.Lang.Object
    {
        /// <summary>
        /// Fallback event category used when the page passes a blank category.
        /// </summary>
        const string _eventType = "AppRatingCampaign";

        private readonly IDeviceInformation _deviceInformation;
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly IPushNotificationManager _pushManager;
        private readonly ISettingsService _settingsService;
        private readonly IEventTracker _eventTracker;
        private readonly IDataLayerFactory _dataLayerFactory;
        private readonly NavigationService _navigationService;
        private readonly IAppConfig _appConfig;
        private readonly IRest _restService;

        /// <summary>
        /// Weak, so the bridge does not keep a closed WebView alive; it is null before the first
        /// load and after close.
        /// </summary>
        private WeakReference<WebView> _inAppWebviewReference;

        /// <summary>
        /// Set when location permission still had to be requested; it is consumed once by
        /// HandleRequestPermissionResponse.
        /// </summary>
        private bool _handleRequestPermissionResponse;
        private bool _disposed;


        public PushwooshInAppJavascriptBridge()
        {
            _deviceInformation = App.Container.Resolve<IDeviceInformation>();
            _dispatcher = App.Container.Resolve<IDispatchOnUIThread>();
            _pushManager = App.Container.Resolve<IPushNotificationManager>();
            _settingsService = App.Container.Resolve<ISettingsService>();
            _eventTracker = App.Container.Resolve<IEventTracker>();
            _dataLayerFactory = App.Container.Resolve<IDataLayerFactory>();
            _navigationService = App.Container.Resolve<NavigationService>();
            _appConfig = App.Container.Resolve<IAppConfig>();
            _restService = App.Container.Resolve<IRest>();
        }

        /// <summary>
        /// Remembers the WebView the message is loading into, so that later callbacks can run
        /// script in it.
        /// </summary>
        [Export, JavascriptInterface]
        private void OnWebViewStartLoad(WebView webView)
        {
            _inAppWebviewReference = new WeakReference<WebView>(webView);
        }

        [Export, JavascriptInterface]
        private void OnWebViewStartClose(WebView webView)
        {
            _inAppWebviewReference = null;
        }

        /// <summary>
        /// The exported overloads differ only in argument count; missing arguments become empty
        /// strings, which the private TrackEvent then leaves out.
        /// </summary>
        [Export, JavascriptInterface]
        public void TrackEvent(Java.Lang.String jsCategory, Java.Lang.String jsAction)
        {
            TrackEvent(jsCategory.ToString(), jsAction.ToString(), string.Empty, string.Empty);
        }

        [Export, JavascriptInterface]
        public void TrackEvent(Java.Lang.String jsCategory, Java.Lang.String jsAction, Java.Lang.String jsLabel)
        {
            TrackEvent(jsCategory.ToString(), jsAction.ToString(), jsLabel.ToString(), string.Empty);
        }


        [Export, JavascriptInterface]
        public void TrackEvent(Java.Lang.String jsCategory, Java.Lang.String jsAction, Java.Lang.String jsLabel, Java.Lang.String jsValue)
        {
            TrackEvent(jsCategory.ToString(), jsAction.ToString(), jsLabel.ToString(), jsValue.ToString());
        }

        /// <summary>
        /// Builds the data layer parameters. event_category is always present and falls back to
        /// _eventType when blank; action, label and value are added only when not blank. For
        /// example, ("", "tap", "", "") yields {event_category: AppRatingCampaign, event_action:
        /// tap}.
        /// </summary>
        private void TrackEvent(string category, string action, string label, string value)
        {
            var dictParams = new Dictionary<string, string> { { "event_category", (!string.IsNullOrWhiteSpace(category) ? category : _eventType) } };
            if (!string.IsNullOrWhiteSpace(action)) { dictParams.Add("event_action", action); }
            if (!string.IsNullOrWhiteSpace(label)) { dictParams.Add("event_label", label); }
            if (!string.IsNullOrWhiteSpace(value)) { dictParams.Add("event_value", value); }

            _eventTracker.Track(_dataLayerFactory.CreateDataLayer(dictParams).ToDataLayerObject());
        }

        [Export, JavascriptInterface]
        public void SendFeedback(Java.Lang.String jsFeedback)
        {
            RatingCampaignFeedback ratingFeedback = null;

            // Malformed JSON is logged and leaves ratingFeedback null, so nothing is sent.
            try
            {
                ratingFeedback = JsonConvert.DeserializeObject<RatingCampaignFeedback>(jsFeedback.ToString());
            }
            catch (Exception ex)
            {
                Logger.Log(LoggerLevel.Error, ex, "Failed to parse json in SendFeedback from PushwooshInAppJavascriptBridge");
            }

            if (ratingFeedback != null)
            {
                // Device platform, OS version and app version overwrite whatever the page supplied
                // before the feedback is posted.
                ratingFeedback.Data.Os = _deviceInformation.DevicePlatform.ToString();
                ratingFeedback.Data.OsVersion = _deviceInformation.SystemVersion;
                ratingFeedback.Data.AppVersion = _deviceInformation.AppVersionName;

                _restService.SendAsync(_appConfig.ApiVersionURL + "/app/appfeedback", System.Net.Http.HttpMethod.Post, ratingFeedback);
            }
        }

        [Export, JavascriptInterface]
        public void NavigateToStore()
        {
            // The store URL is read from settings on each call.
            _navigationService.NavigateTo(_settingsService.GetSetting<string>(SettingIdentifier.AppStoreURL), false);
        }

        [Export, JavascriptInterface]
        public void NavigateToSettingsScreen()
        {
            _navigationService.NavigateTo(NavigationPage.NotificationsSettings);
        }

        [Export, JavascriptInterface]
        public void NavigateToTab(int position)
        {
            _navigationService.NavigateTo(position, false);
        }

        [Export, JavascriptInterface]
        public void GetNotificationSegmentationTags()
        {
            // Serialises each segment as tag,displayName,receive and joins the segments with ';'.
            // For example, two segments give "news,News,True;sport,Sport,False", since a bool is
            // appended as True or False.
            var tags = new StringBuilder();

            foreach (var segment in _pushManager.NotificationSegments)
            {
                tags.Append(segment.PushWooshTag);
                tags.Append(",");
                tags.Append(segment.DisplayName);

                tags.Append(",");
                tags.Append(segment.ReceiveNotifications);

                tags.Append(";");
            }

            // Trims only the trailing ';'; with no segments the builder is empty and nothing is
            // removed.
            if (tags.Length > 0)
            {
                tags.Remove(tags.Length - 1, 1);
            }

            // JsonConvert.ToString quotes and escapes the text so it becomes a valid JavaScript
            // string literal for setTagsTable.
            var jsCode = $"javascript:setTagsTable({JsonConvert.ToString(tags.ToString())})";
            ExecuteJavaScriptFunction(jsCode);
        }


        [Export, JavascriptInterface]
        public void SetNotificationSegmentationTags(Java.Lang.String preferences)
        {
            // Expects tag=value pairs joined by '&'. Tags that match no segment are ignored, and
            // with duplicate tags the last pair wins.
            foreach (var keyValuePair in preferences.ToString().Split('&'))
            {
                string[] keyValuePairSplit = keyValuePair.Split('=');
                // Matching is exact and case-sensitive; only the first segment with that tag is
                // updated.
                var notificationSegment = _pushManager.NotificationSegments.Where(s => s.PushWooshTag == keyValuePairSplit[0]).FirstOrDefault();

                if (notificationSegment != null)
                {
                    bool receiveNotification;
                    // TryParse accepts True/False in any case; any other value leaves
                    // receiveNotification false, so the segment is turned off.
                    bool.TryParse(keyValuePairSplit[1], out receiveNotification);

                    notificationSegment.ReceiveNotifications = receiveNotification;
                }
            }
        }

        [Export, JavascriptInterface]
        public void EnableLocationPushnotifications()
        {
            // Without permission, the message stays open and the flag defers the close or
            // next-screen decision to HandleRequestPermissionResponse; with permission, the
            // message closes at once.
            if (ContextCompat.CheckSelfPermission(Application.Context, global::Android.Manifest.Permission.AccessFineLocation) != (int)global::Android.Content.PM.Permission.Granted)
            {
                _handleRequestPermissionResponse = true;
            }
            else
            {
                ExecuteCloseInAppMessage();
            }

            // The geolocation toggle event is published in both cases, carrying the current
            // activity, the root view and the localized toggle message.
            this.Publish(new ToggleGeoLocationEventArgs(true, NewsAppApplication.Instance.CurrentActivity, NewsAppApplication.Instance.CurrentRootView, _settingsService.GetWord(WordIdentifier.LocationPushNotToggleMessage)));
        }

        /// <summary>
        /// Does nothing unless EnableLocationPushnotifications flagged a pending request.
        /// Permission is checked again rather than taken from a result. If it is still denied, the
        /// page is told to show its next screen. If it is granted, the push manager receives a
        /// Granted result for its geolocation request code and the message is closed. The flag is
        /// cleared either way, so repeat calls do nothing.
        /// </summary>
        public void HandleRequestPermissionResponse()
        {
            if (_handleRequestPermissionResponse)
            {
                var pushNotificationManager = App.Container.Resolve<IPushNotifications>();

                if (ContextCompat.CheckSelfPermission(Application.Context, global::Android.Manifest.Permission.AccessFineLocation) != (int)global::Android.Content.PM.Permission.Granted)
                {
                    ExecuteJavaScriptFunction("javascript:showNextScreen()");
                }
                else
                {
                    pushNotificationManager.HandleGeolocationPermissionResponse(Application.Context, pushNotificationManager.PushGeolocationRequestPermissionCode, new global::Android.Content.PM.Permission[] { global::Android.Content.PM.Permission.Granted });
                    ExecuteCloseInAppMessage();
                }

                _handleRequestPermissionResponse = false;
            }
        }

        public void ExecuteCloseInAppMessage()
        {
            ExecuteJavaScriptFunction(@"javascript:location.href = ""pushwoosh://close"";");
        }

        /// <summary>
        /// The weak target is resolved on the calling thread, and the lambda then holds the WebView
        /// strongly until it runs on the UI thread. Callers pass the javascript: prefix because
        /// below API 19 the string is loaded as a URL. If the reference is null or collected, an
        /// error is only logged.
        /// </summary>
        public void ExecuteJavaScriptFunction(string functionToExecute)
        {
            WebView webView;
            if (_inAppWebviewReference != null && _inAppWebviewReference.TryGetTarget(out webView))
            {
                _dispatcher.BeginInvoke(() =>
                {
                    if ((int)global::Android.OS.Build.VERSION.SdkInt >= 19)
                    {
                        webView.EvaluateJavascript(functionToExecute, null);
                    }
                    else
                    {
                        webView.LoadUrl(functionToExecute);
                    }
                });
            }
            else
            {
                Logger.Log(LoggerLevel.Error, "Failed to execute javascript, WebView weak references is gone.");
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Runs once on explicit dispose; dropping the reference makes later
            // ExecuteJavaScriptFunction calls only log an error.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _inAppWebviewReference = null;
            }

            base.Dispose(disposing);
        }
    }
}
