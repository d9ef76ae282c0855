/*
 * Declares the Android push-notification contracts: a handler that acts on one parsed
 * notification, a parser for in-app and startup payloads, and the main push service. The host
 * initializes that service with the application context and passes it incoming messages, splash
 * intents, permission results, tags and events. It also listens to the service for push tokens and
 * asks it to parse and handle notifications. Handle is the only asynchronous member; every service
 * member is synchronous, including Dispose.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.App;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using System;
using Android.Views;
using Android.Content.PM;
using Java.Interop;

namespace OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications
{
    public interface IPushNotificationHandler
    {
        Task Handle(Context context, PushNotification notification);
    }

    public interface IPushNotificationParser
    {
        PushNotification ParseInAppNotification(string notification);

        PushNotification ParseNotificationOnStartup(string notification);
    }

    public interface IPushNotifications
    {
        string PushNotificationDeeplinkValue { get; }

        /// <summary>
        /// The request code that the host's permission result is matched against before passing the
        /// grant results to HandleGeolocationPermissionResponse.
        /// </summary>
        int PushGeolocationRequestPermissionCode { get; }

        void Initialize(Context applicationContext);

        void ClearBadges();

        void EnableGeolocation(Context applicationContext, Activity activity, View viewToShowPermissionRequestOn, string locationAccessReason);

        void HandleGeolocationPermissionResponse(Context applicationContext, int requestCode, Permission[] grantResults);

        void OnSplashCreated(Intent splashScreenIntent);

        void DoOnMessageReceive(string message);

        PushNotification ParseInAppPushNotification(string notification);

        PushNotification ParsePushNotificationOnStartupOrResume(string notification);

        void HandlePushNotification(Context context, PushNotification pushNotification);

        void PostEvent(string cheatCodeValue);

        void SendBooleanTags(string tagKey, string tagValue);

        event EventHandler<PushTokenEventArgs> OnPushTokenReceived;

        void AddJavascriptInterface(Java.Lang.Object bridge, string name);

        bool IsRichMediaWebActivity(Activity activity);

        void SendTags(PushTagBuilder tags);

        void Dispose();
    }
}
