using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using AdSize = OBDEZA.MobileApps.NewsApp.Models.ViewModels.AdSize;
using AdSizeType = OBDEZA.MobileApps.NewsApp.Models.ViewModels.AdSizeType;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The launcher. It waits for the app to start up, sets up the consent notice, shows the
    /// splash ad when the settings name an ad unit, and then opens the home screen.
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SplashActivity : BaseActivity
    {
        private const string SplashAdType = "splash";

        /// <summary>
        /// How long an ad may take to load, and how long a loaded ad stays on screen.
        /// </summary>
        private static readonly TimeSpan SplashAdTimeout = TimeSpan.FromSeconds(3);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            StartupLog.StartedFromSplash = true;
            StartupLog.SplashScreenShown = StartupTimer.Instance.GetElapsedMilliseconds();

            SetContentView(Resource.Layout.ActivitySplash);
            FindViewById(Resource.Id.splashRoot).SetBackgroundColor(
                App.Container.Resolve<IBaseViewConfiguration>().SplashBackgroundColor.ToPlatformColor());

            App.Container.Resolve<IPushNotifications>().OnSplashCreated(Intent);

            Start().Forget();
        }

        private async Task Start()
        {
            await App.Initialize().ConfigureAwait(false);

            RunOnUiThread(() => App.Container.Resolve<IGDPRService>().SetupUI());

            await ShowSplashAd().ConfigureAwait(false);

            RunOnUiThread(() =>
            {
                App.Container.Resolve<NavigationService>().NavigateHome();
                Finish();
            });
        }

        /// <summary>
        /// The ad unit is the app's ad unit from the settings, under the splash path; the ad is
        /// shown on the splash ad background.
        /// </summary>
        private async Task ShowSplashAd()
        {
            var unitId = App.Container.Resolve<ISettingsService>().GetSetting<string>(SettingIdentifier.AppAdUnitId);
            if (string.IsNullOrEmpty(unitId))
            {
                return;
            }

            View adView;
            using (var timeout = new CancellationTokenSource(SplashAdTimeout))
            {
                var adsService = App.Container.Resolve<IAdsService<View>>();
                adView = await adsService.GetAdView(SplashAdType, $"/{unitId}/{SplashAdType}", new[] { new AdSize(AdSizeType.Fluid) },
                    Array.Empty<string>(), null, cancellationToken: timeout.Token).ConfigureAwait(false);
            }

            if (adView == null)
            {
                return;
            }

            RunOnUiThread(() =>
            {
                SetContentView(Resource.Layout.ActivitySplashAd);
                FindViewById(Resource.Id.splashRoot).SetBackgroundColor(
                    App.Container.Resolve<IAdSplashConfiguration>().BackgroundColor.ToPlatformColor());
                FindViewById<FrameLayout>(Resource.Id.splashAdContainer).AddView(adView);
            });

            await Task.Delay(SplashAdTimeout).ConfigureAwait(false);
        }
    }
}
