/*
 * Shows a soft paywall view and reacts to its two buttons. The constructor opens a lifetime scope
 * and resolves the navigation, settings, tracking and data-layer services from it; Dispose
 * releases the scope. The action button passes the connection URL from the settings to the
 * navigation service's external-webpage navigation. It then tracks the click with the string this
 * screen was opened with and closes the screen, while cancel only closes it. The button handlers
 * are attached in OnCreate and detached in OnDestroy.
 */
using System;
using Android.App;
using Android.OS;
using Autofac;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The soft paywall of an article, opened from its banner: the action opens the connection
    /// page, cancel closes the screen.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SoftPorousActivity : BaseActivity
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly NavigationService _navigationService;
        private readonly ISettingsService _settingsService;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// Kept so OnDestroy can detach the same handlers that OnCreate attached.
        /// </summary>
        private SoftPorousView _softPorousView;

        public SoftPorousActivity()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivitySoftPorous);
            _softPorousView = FindViewById<SoftPorousView>(Resource.Id.softPorousView);
            _softPorousView.ButtonActionClicked += ButtonActionClicked;
            _softPorousView.ButtonCancelClicked += ButtonCancelClicked;
        }

        protected override void OnDestroy()
        {
            // Detached to match OnCreate, so the view holds no handlers into the destroyed
            // activity.
            _softPorousView.ButtonActionClicked -= ButtonActionClicked;
            _softPorousView.ButtonCancelClicked -= ButtonCancelClicked;

            base.OnDestroy();
        }

        private void ButtonActionClicked(object sender, EventArgs e)
        {
            var url = _settingsService.GetSetting<string>(SettingIdentifier.ConnectionUrl);
            // With no connection URL the action does nothing: no navigation, no tracking, and the
            // screen stays open.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            _navigationService.NavigateToWebpageExternal(url);
            // The tracked data layer is built from the string this screen was opened with.
            _eventTracker.Track(_dataLayerFactory.CreateSoftPorousActionClickDataLayer(_navigationService.GetIntentString(this)));
            Finish();
        }

        private void ButtonCancelClicked(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Releases the scope and with it the services resolved from it.
            _lifetimeScope?.Dispose();
        }
    }
}
