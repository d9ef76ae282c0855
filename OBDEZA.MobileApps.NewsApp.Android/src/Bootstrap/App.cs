/*
 * Startup for the Android news app: a lazily built Autofac container plus a sequence of startup
 * steps that resolve their services from it. Initialize runs the full sequence at most once,
 * guarded by a semaphore and the _initialized flag; ExternalInitialize shares that semaphore and
 * the _loggingInitialized flag, so AppCenter and the Logger are started by only one of the two.
 * Startup steps stamp elapsed times into StartupLog. Settings are awaited first, then several
 * steps are started on Task.Run without being awaited, the consent-driven SDKs are enabled in
 * order, and finally the tag cache and Cxense user segments are awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Webkit;
using AndroidX.Core.Content;
using Autofac;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.Tracking.Interfaces;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using IUserLifeTimeProperties = OBDEZA.MobileApps.NewsApp.Tracking.IUserLifeTimeProperties;

namespace OBDEZA.MobileApps.NewsApp.Android.Bootstrap
{
    public static class App
    {
        /// <summary>
        /// Used for push notification personalization.
        /// It's possible for a user to read an article before they have logged in or given consent. (In case of it being an open article)
        /// Therefore the value is sent to push.
        /// </summary>
        public static int TemporaryReadCounter = 0;

        /// <summary>
        /// Serializes Initialize and ExternalInitialize; a SemaphoreSlim is used because the
        /// guarded code awaits, which a lock statement cannot contain.
        /// </summary>
        private static readonly SemaphoreSlim _initializeAsyncLockObject = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Separate monitor for the synchronous Container getter, which is reached from the UI
        /// thread and from Task.Run work alike.
        /// </summary>
        private static readonly object _initializeContainerLock = new object();
        /// <summary>
        /// Set at the start of Initialize, before any step runs, so a call that fails part way
        /// still makes later calls return early.
        /// </summary>
        private static bool _initialized;
        private static bool _loggingInitialized;
        private static IContainer _container;
        private static IReadLaterManager _readLaterManager;
        private static ITagManager _tagManager;
        private static ICxenseService _cxenseService;
        /// <summary>
        /// Read on each use rather than cached in a field.
        /// </summary>
        private static IPerformanceMonitoringService PerformanceMonitoringService => Tracking.PerformanceMonitoring.Service;


        public static IContainer Container
        {
            get
            {
                // The lock makes concurrent first accesses build exactly one container; later
                // callers only read the field.
                lock (_initializeContainerLock)
                {
                    if (_container == null)
                    {
                        // Container construction is wrapped in the bootstrap trace, and its
                        // finishing time is recorded in StartupLog.
                        PerformanceMonitoringService.StartBootstrapTrace();
                        _container = InitializeIocContainer();
                        StartupLog.IocContainerInitialized = StartupTimer.Instance.GetElapsedMilliseconds();
                        PerformanceMonitoringService.StopBootstrapTrace();
                        PerformanceMonitoringService.SendBootstrapTrace();
                    }
                }

                return _container;
            }
        }

        public static IReadLaterManager ReadLaterManager
        {
            get
            {
                // Resolved on first access and then cached, so later reads skip the container.
                return _readLaterManager ??= Container.Resolve<IReadLaterManager>();
            }
        }

        public static ITagManager TagManager
        {
            get
            {
                return _tagManager ??= Container.Resolve<ITagManager>();
            }
        }

        public static ICxenseService CxenseService
        {
            get
            {
                return _cxenseService ??= Container.Resolve<ICxenseService>();
            }
        }

        private static IContainer InitializeIocContainer()
        {
            var builder = new ContainerBuilder();
            // The Android module is registered before the shared NewsApp module; with Autofac's
            // default last-registration-wins rule, the shared module's registrations take
            // precedence for any service both modules register.
            builder.RegisterModule<Android.RegistrationModule>();
            // Passes the UI-test flag so the shared module can register differently under UI
            // tests.
            builder.RegisterModule(new NewsApp.RegistrationModule { IsRunningFromUITest = NewsAppApplication.Instance.IsRunningFromUITest });
            return builder.Build();
        }

        public static async Task Initialize()
        {
            await _initializeAsyncLockObject.WaitAsync();
            try
            {
                // Repeat calls return at once; the semaphore is still released by the finally
                // block.
                if (_initialized)
                {
                    return;
                }

                _initialized = true;
                PerformanceMonitoringService.StartTrace(MHTrace.AppStart);

                // Skipped when ExternalInitialize already started logging, so AppCenter.Start is
                // not called twice.
                if (!_loggingInitialized)
                {
                    InitializeLogging();
                    _loggingInitialized = true;
                }

                var appConfig = new AppConfig();
                if (appConfig.Environment != MobileApps.Utilities.Configuration.Environment.Prod)
                {
                    // Only non-Prod builds enable WebView content debugging. The call is queued
                    // through IDispatchOnUIThread instead of running on whatever thread Initialize
                    // happens to be on.
                    Container.Resolve<IDispatchOnUIThread>().BeginInvoke(() =>
                    {
                        WebView.SetWebContentsDebuggingEnabled(true);
                    });
                }

                // Awaited before the remaining steps. Because of ConfigureAwait(false), everything
                // after this line may run on a thread-pool thread.
                await InitializeSettingService().ConfigureAwait(false);
                // InitializeTracking, DoBackgroundInitCalls and TrackWidgetEvents only start
                // Task.Run work and return immediately; the steps between them run synchronously
                // here.
                InitializeTracking();
                DoBackgroundInitCalls();
                UpdateUserProperties();
                TrackWidgetEvents();
                InitializeReadLater();
                InitializeGDPRServices();
                InitializeFacebook();
                InitializeFirebaseAnalytics();
                InitializeAirship();
                // The last two steps are awaited, so the caller's task finishes only after the tag
                // cache and Cxense segments have been updated.
                await UpdateTagCache().ConfigureAwait(false);
                await CxenseService.UpdateUserSegments().ConfigureAwait(false);
            }
            finally
            {
                // Releasing in finally keeps an exception from leaving the semaphore held, which
                // would block every later call.
                _initializeAsyncLockObject.Release();
            }
        }

        /// <summary>
        /// Starts only logging, for callers that need it without the full startup sequence. It does
        /// nothing once either flag is set, and the flag is raised before logging starts.
        /// </summary>
        public static async Task ExternalInitialize()
        {
            await _initializeAsyncLockObject.WaitAsync();
            try
            {
                if (_initialized || _loggingInitialized)
                {
                    return;
                }

                _loggingInitialized = true;
                InitializeLogging();
            }
            finally
            {
                _initializeAsyncLockObject.Release();
            }
        }

        private static void InitializeLogging()
        {
            // If this is the first container access, this resolve builds the container and records
            // the bootstrap trace.
            var appCenterConfiguration = Container.Resolve<IAppCenterConfiguration>();
            var deviceInformation = Container.Resolve<IDeviceInformation>();

            AppCenter.Start(appCenterConfiguration.ApiKey,
                typeof(Crashes), typeof(Analytics));

            AppCenter.SetUserId(deviceInformation.UniqueDeviceId);
            // ResolveOptional yields null when no ILogger is registered, so the Logger is
            // initialized either way.
            Logger.Initialize(Container.ResolveOptional<ILogger>(), true);
            StartupLog.LoggingInitialized = StartupTimer.Instance.GetElapsedMilliseconds();
        }

        /// <summary>
        /// Failures are logged and swallowed so startup continues; the timestamp is recorded
        /// whether or not initialization succeeded.
        /// </summary>
        private static async Task InitializeSettingService()
        {
            try
            {
                await Container.Resolve<ISettingsService>().Initialize().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Logger.Log(LoggerLevel.Error, e, "Initialize SettingService failed");
            }

            StartupLog.SettingsServiceInitilized = StartupTimer.Instance.GetElapsedMilliseconds();
        }

        private static void InitializeTracking()
        {
            // Runs as a fire-and-forget task. The try/catch inside it keeps exceptions from going
            // unobserved, and they are logged as a warning.
            Task.Run(() =>
                     {
                         try
                         {
                             var trackingPartners = Container.Resolve<ICollection<ITrackingPartner>>();
                             // With no registered partners, the tracking service is not
                             // initialized, but the timestamp is still recorded.
                             if (trackingPartners.Any())
                             {
                                 var trackingService = Container.Resolve<ITrackingService>();
                                 trackingService.Init(trackingPartners, NewsAppApplication.Instance);
                             }

                             StartupLog.TrackingServiceInitialised = StartupTimer.Instance.GetElapsedMilliseconds();
                         }
                         catch (Exception e)
                         {
                             Logger.Warning(e, "Crash on InitializeTracking");
                         }
                     });
        }

        private static void InitializeReadLater()
        {
            // Both read-later calls start tasks that are not awaited, so Initialize moves on
            // without waiting for them.
            ReadLaterManager.Initialize().ConfigureAwait(false);
            UpdateReadLaterCache();
        }

        public static void UpdateReadLaterCache()
        {
            // Starts GetArticleIdsAsync without waiting; the returned ids are not used here.
            ReadLaterManager.GetArticleIdsAsync().ConfigureAwait(false);
        }

        public static async Task UpdateTagCache()
        {
            await TagManager.FetchAndUpdateSelectedTags();
        }

        private static void DoBackgroundInitCalls()
        {
            // Order within this task matters. Authentication is awaited first, so the logged-in
            // state is settled before UpdateInAppMessageProviders reads IsAccountLoggedIn.
            // CheckLocationPermissions runs before it because it may write MARLIN_GEO_ENABLED,
            // which the tag builder reads.
            Task.Run(async () =>
                        {
                            await InitializeAuthenticationService();
                            CheckLocationPermissions();
                            InitializePushnotifications();
                            UpdateInAppMessageProviders();
                        });
        }

        private static async Task InitializeAuthenticationService()
        {
            try
            {
                var authenticationConfiguration = Container.Resolve<IAuthenticationConfiguration>();
                // When authentication is disabled, no existing-user authentication is attempted;
                // errors are logged, not rethrown.
                if (!authenticationConfiguration.AuthenticationDisabled)
                {
                    await Container.Resolve<IAuthenticationService>().AuthenticateExistingUser().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                Logger.Log(LoggerLevel.Error, e, "Initialize authentication service failed");
            }
        }

        private static void InitializePushnotifications()
        {
            // Push is not set up when running from UI tests.
            if (NewsAppApplication.Instance.IsRunningFromUITest)
            {
                return;
            }

            try
            {
                var pushNotifications = Container.Resolve<IPushNotifications>();
                // The handler is attached before Initialize so that a token raised during
                // initialization is still received.
                pushNotifications.OnPushTokenReceived += OnPushTokenReceived;
                pushNotifications.Initialize(global::Android.App.Application.Context);
                pushNotifications.ClearBadges();
                StartupLog.PushwooshInitialized = StartupTimer.Instance.GetElapsedMilliseconds();
            }
            catch (Exception e)
            {
                Logger.Log(LoggerLevel.Error, e, "Initialize push failed");
            }
        }

        private static void OnPushTokenReceived(object sender, PushTokenEventArgs e)
        {
            // The push service is resolved on each token event and keeps the latest token.
            Container.Resolve<INewsAppPushNotificationService>().PushToken = e.PushToken;
        }


        private static void CheckLocationPermissions()
        {
            // Without fine location permission, the stored flag is forced to false. When the
            // permission is granted, nothing is written and any existing value stays.
            if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, global::Android.Manifest.Permission.AccessFineLocation) != global::Android.Content.PM.Permission.Granted)
            {
                var settingsStorage = Container.Resolve<ISettingsStorage>();
                settingsStorage.AddOrUpdate("MARLIN_GEO_ENABLED", false);
            }
        }

        private static void UpdateUserProperties()
        {
            var userProperties = Container.Resolve<IUserLifeTimeProperties>();

            // Written only once, on the first launch that reaches this code, using local time;
            // later launches keep that value.
            if (!userProperties.InstallDate.HasValue)
            {
                userProperties.InstallDate = DateTime.Now;
            }
        }

        private static void UpdateInAppMessageProviders()
        {
            if (NewsAppApplication.Instance.IsRunningFromUITest)
            {
                return;
            }

            var settingsStorage = Container.Resolve<ISettingsStorage>();
            var authenticationConfiguration = Container.Resolve<IAuthenticationConfiguration>();
            var pushNotificationConfig = Container.Resolve<IPushNotificationConfig>();
            var tags = new PushTagBuilder();

            // Sends the counter value current at the moment this background step runs.
            tags.PutInt("temporaryReadCounter", TemporaryReadCounter);
            // The && short-circuit means IAuthenticationController is never resolved when
            // authentication is disabled, and the tag is then false.
            tags.PutBoolean(pushNotificationConfig.LoggedInTag, !authenticationConfiguration.AuthenticationDisabled && Container.Resolve<IAuthenticationController>().IsAccountLoggedIn);
            // Falls back to DateTime.MinValue when no crash date has been stored.
            var firstStartupAfterCrashDate = settingsStorage.Get("firstStartupAfterCrashDate", DateTime.MinValue);
            tags.PutDate("firstStartupAfterCrashDate", firstStartupAfterCrashDate);
            tags.PutBoolean("LocationServiceEnabled", settingsStorage.Get("MARLIN_GEO_ENABLED", false));

            // Only numeric version codes are sent: "123" becomes tag 123, while a value such as
            // "1.2" fails to parse and the tag is omitted.
            if (int.TryParse(Container.Resolve<IDeviceInformation>().AppVersionCode, out int appVersionCode))
            {
                tags.PutInt("AppVersionAndroid", appVersionCode);
            }

            // The briefing tag is added only when the config names one; its stored value defaults
            // to true.
            if (!string.IsNullOrWhiteSpace(pushNotificationConfig.BriefingTag))
            {
                tags.PutBoolean(pushNotificationConfig.BriefingTag, settingsStorage.Get("MARLIN_BRIEFING_ENABLED", true));
            }

            SendPushProviderUserUpdate(tags);
        }

        private static void SendPushProviderUserUpdate(PushTagBuilder tags)
        {
            var pushNotifications = Container.Resolve<IPushNotifications>();
            pushNotifications.SendTags(tags);
        }

        private static void TrackWidgetEvents()
        {
            // Each stored widget counter is replayed as that many queued events, then reset to 0.
            // For example, "App widget enabled" = 3 queues three enabled events and stores 0.
            // Counters of 0 or less leave storage untouched.
            Task.Run(() =>
            {
                var tracker = Container.Resolve<IEventTracker>();
                var eventDataLayerFactory = Container.Resolve<NewsAppEventDataLayerFactory>();
                var settingsStorage = Container.Resolve<ISettingsStorage>();

                var widgetEnabledCount = settingsStorage.Get("App widget enabled", 0);
                var widgetArticleLoadedCount = settingsStorage.Get("App widget load articles", 0);
                var widgetArticleClickCount = settingsStorage.Get("App widget article click", 0);

                if (widgetEnabledCount > 0)
                {
                    for (int i = 0; i < widgetEnabledCount; i++)
                    {
                        tracker.Queue(eventDataLayerFactory.CreateNativeWidgetEnabledEvent());
                    }

                    settingsStorage.AddOrUpdate("App widget enabled", 0);
                }

                if (widgetArticleLoadedCount > 0)
                {
                    for (int i = 0; i < widgetArticleLoadedCount; i++)
                    {
                        tracker.Queue(eventDataLayerFactory.CreateNativeWidgetArticlesLoadedEvent());
                    }

                    settingsStorage.AddOrUpdate("App widget load articles", 0);
                }

                if (widgetArticleClickCount > 0)
                {
                    for (int i = 0; i < widgetArticleClickCount; i++)
                    {
                        tracker.Queue(eventDataLayerFactory.CreateNativeWidgetArticleClickedEvent());
                    }

                    settingsStorage.AddOrUpdate("App widget article click", 0);
                }
            });
        }

        /// <summary>
        /// Runs before the three SDK steps below, which read consent from IGDPRUserContractService.
        /// </summary>
        private static void InitializeGDPRServices()
        {
            var gdprService = Container.Resolve<IGDPRService>();
            gdprService.Initialize();
        }

        private static void InitializeFacebook()
        {
            var contractService = Container.Resolve<IGDPRUserContractService>();
            var sdkService = Container.Resolve<IGDPRSdkEnableService>();
            // Facebook is enabled or disabled according to its approval flag; the Firebase and
            // Airship steps below follow the same pattern.
            sdkService.EnableFacebook(contractService.FacebookApproved);
            StartupLog.FacebookInitialized = StartupTimer.Instance.GetElapsedMilliseconds();
        }

        private static void InitializeFirebaseAnalytics()
        {
            var contractService = Container.Resolve<IGDPRUserContractService>();
            var sdkService = Container.Resolve<IGDPRSdkEnableService>();
            sdkService.EnableFirebaseAnalytics(contractService.FirebaseAnalyticsApproved);
        }

        private static void InitializeAirship()
        {
            var contractService = Container.Resolve<IGDPRUserContractService>();
            var sdkService = Container.Resolve<IGDPRSdkEnableService>();
            sdkService.EnableAirship(contractService.AirshipApproved);
        }
    }
}
