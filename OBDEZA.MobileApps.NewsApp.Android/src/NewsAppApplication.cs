/*
 * Runs as the Android application object: it starts a startup timer, initializes the shared app
 * container, and then listens to both per-activity and process-wide lifecycle events. Services are
 * resolved lazily from App.Container on first use. The lifecycle observers that read them are
 * registered only after App.Initialize has been awaited. Activity callbacks keep CurrentActivity
 * pointing at the latest started, created or resumed activity. They also subscribe the
 * connection-state presenter to the request tracker while a non-splash activity is resumed.
 * Process foreground and background events refresh settings, record attention time and the
 * background timestamp, and may reload the menu and navigate home.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Lifecycle;
using Autofac;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using static OBDEZA.MobileApps.NewsApp.Android.Tracking.PerformanceMonitoring;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Interfaces;
using Microsoft.AppCenter.Crashes;

namespace OBDEZA.MobileApps.NewsApp.Android
{
    [Application(Debuggable = false)]
    public class NewsAppApplication : Application, Application.IActivityLifecycleCallbacks, ILifecycleObserver
    {
        /// <summary>
        /// Backing fields for the lazily resolved services below; each stays null until its
        /// property is first read.
        /// </summary>
        IConnectionStatePresenter _connectionStatePresenter;
        IHttpRequestTracker _requestTracker;
        ISettingsService _settingsService;
        IAttentionTimeService _attentionTimeService;
        IApplicationSettings _applicationSettings;

        public static NewsAppApplication Instance { get; private set; }
        public bool IsRunningFromUITest { get; private set; }
        public Activity CurrentActivity { get; private set; }
        /// <summary>
        /// Content frame of the current activity's window, or null if the activity or any link in
        /// the chain is null.
        /// </summary>
        public View CurrentRootView => CurrentActivity?.Window?.DecorView?.RootView?.FindViewById(global::Android.Resource.Id.Content);

        /// <summary>
        /// Resolves once from App.Container and caches the result, so later reads reuse the same
        /// instance.
        /// </summary>
        IConnectionStatePresenter ConnectionStatePresenter => _connectionStatePresenter ?? (_connectionStatePresenter = App.Container.Resolve<IConnectionStatePresenter>());
        IHttpRequestTracker RequestTracker => _requestTracker ?? (_requestTracker = App.Container.Resolve<IHttpRequestTracker>());
        ISettingsService SettingsService => _settingsService ?? (_settingsService = App.Container.Resolve<ISettingsService>());
        IAttentionTimeService AttentionTimeService => _attentionTimeService ?? (_attentionTimeService = App.Container.Resolve<IAttentionTimeService>());
        IApplicationSettings ApplicationSettings => _applicationSettings ?? (_applicationSettings = App.Container.Resolve<IApplicationSettings>());

        public NewsAppApplication(IntPtr handle, JniHandleOwnership ownerShip)
            : base(handle, ownerShip)
        {
            // Set in the constructor so Instance is available before OnCreate runs.
            Instance = this;
            StartupTimer.Instance.Start();
        }

        /// <summary>
        /// Because this is async void, control returns to Android at the first incomplete await,
        /// and everything after it runs only once initialization finishes.
        /// </summary>
        public override async void OnCreate()
        {
            base.OnCreate();

            await App.Initialize();

            // Registered after initialization because the callbacks resolve services from the
            // container; activities created before this point are not reported here.
            RegisterActivityLifecycleCallbacks(this);

            // A fresh process starts with no background time recorded, so it is cleared before
            // AddObserver can replay OnStart; AppBackgrounded sets it again each time the app
            // leaves the foreground.
            ApplicationSettings.LastEnteredBackground = default(DateTime?);

            // A newly added observer is brought up to the current lifecycle state, so
            // AppForegrounded can run right away if the process is already started.
            ProcessLifecycleOwner.Get().Lifecycle.AddObserver(this);

            Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.Startup);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            CurrentActivity = activity;
        }

        public void OnActivityDestroyed(Activity activity) { }

        public void OnActivityPaused(Activity activity)
        {
            // Paired with the subscribe in OnActivityResumed so the presenter listens only while
            // an activity is in front.
            RequestTracker.Unsubscribe(ConnectionStatePresenter);
        }

        public void OnActivityResumed(Activity activity)
        {
            // The splash activity is skipped, so no subscription is made while it is shown.
            if (activity.GetType() != typeof(OBDEZA.MobileApps.NewsApp.Android.Views.Activity.SplashActivity))
            {
                RequestTracker.Subscribe(ConnectionStatePresenter);
            }

            CurrentActivity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

        public void OnActivityStarted(Activity activity)
        {
            CurrentActivity = activity;
        }

        public void OnActivityStopped(Activity activity) { }

        /// <summary>
        /// Exported to Java under this exact name so it can be called by name from outside managed
        /// code.
        /// </summary>
        [Java.Interop.Export("SetRunningFromUITest")]
        public void SetRunningFromUITest()
        {
            IsRunningFromUITest = true;
        }

        /// <summary>
        /// Process-wide start event: it fires when the app as a whole becomes visible, not once per
        /// activity.
        /// </summary>
        [Lifecycle.Event.OnStart]
        [Java.Interop.Export]
        public void AppForegrounded()
        {
            // refresh our settings and attention time when our application transitions to the foreground
            SettingsService?.RefreshSettings(false);
            AttentionTimeService.AppForegrounded();

            CheckBackgroundRefresh();
        }

        [Lifecycle.Event.OnStop]
        [Java.Interop.Export]
        public  void AppBackgrounded()
        {
            // when our application transitions to the background, try and commit our attention time
            AttentionTimeService.AppBackgrounded();

            ApplicationSettings.LastEnteredBackground = DateTime.Now;
        }

        void CheckBackgroundRefresh()
        {
            // When no background refresh is flagged, the foreground transition changes nothing
            // here.
            if (!ApplicationSettings.ShouldRefreshFromBackground)
            {
                return;
            }

            var navigationService = App.Container.Resolve<NavigationService>();

            // Invalidating and reloading the menu before navigating means the home screen is
            // reached after the reload has been requested.
            App.Container.Resolve<MenuContainerController>().InvalidateCacheAndReload();

            navigationService.NavigateHome();
        }
    }
}
