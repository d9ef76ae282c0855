/*
 * Hosts a full-screen web view that shows a metering/subscription page for one article and reports
 * the outcome to the caller. OnCreate sets up the layout, subscribes to the metering provider's
 * Confirm and Cancel events and starts loading the page, or shows an offline message when there is
 * no connection. Confirm clears the persistent cache, publishes a channel refresh, then either
 * returns a success result or navigates to a redirect target. Cancel returns a result flagged as
 * not logged in. Event subscriptions are removed in OnDestroy, and the Autofac lifetime scope that
 * supplied every service is disposed in Dispose.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Autofac;
using PubSub;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Helpers;
using ExtendedWebView = OBDEZA.MobileApps.Components.Android.Views.ExtendedWebView;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    [global::Android.App.Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class MeteringActivity : BaseActivity
    {
        #region fields

        /// <summary>
        /// Child scope opened in the constructor; all services below are resolved from it, so
        /// disposing it in Dispose releases them together.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;
        private readonly IAuthenticationController _authenticationController;
        private readonly IConnectivity _connectivity;
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly ICache _cache;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;
        private readonly IPlatformMeteringProvider _meteringProvider;
        private readonly IDispatchOnUIThread _dispatcher;

        private ExtendedWebView _webview;
        private string _redirectUrl;

        /// <summary>
        /// Lazily read from the navigation service; because ?? only caches non-null values, a null
        /// result is queried again on each access.
        /// </summary>
        private string RedirectUrl => _redirectUrl ?? (_redirectUrl = _navigationService.GetIntentString(this));

        #endregion

        #region UI

        private Toolbar _toolbar;
        private Toolbar Toolbar => _toolbar ?? (_toolbar = FindViewById<Toolbar>(Resource.Id.toolbar));

        private BottomToolbar _bottomToolbar;
        private BottomToolbar BottomToolbar => _bottomToolbar ?? (_bottomToolbar = FindViewById<BottomToolbar>(Resource.Id.bottomToolbar));

        private LinearLayout _backgroundView;
        private LinearLayout BackgroundView => _backgroundView ?? (_backgroundView = FindViewById<LinearLayout>(Resource.Id.background_view));

        private string _articleHash;
        /// <summary>
        /// Read from the current Intent on first access and cached after that.
        /// </summary>
        private string ArticleHash => _articleHash ?? (_articleHash = Intent.GetStringExtra("com.valnerio.meteringactivity.articlehash"));

        private string _articleId;
        private string ArticleId => _articleId ?? (_articleId = Intent.GetStringExtra("com.valnerio.meteringactivity.articleid"));
        #endregion

        public MeteringActivity()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _authenticationController = _lifetimeScope.Resolve<IAuthenticationController>();
            _menuConfiguration = _lifetimeScope.Resolve<IMenuConfiguration>();
            _connectivity = _lifetimeScope.Resolve<IConnectivity>();
            // The keyed persistent cache is the one MeteringConfirm invalidates after a successful
            // confirm.
            _cache = _lifetimeScope.ResolveKeyed<ICache>(CacheType.Persistent);
            _meteringProvider = _lifetimeScope.Resolve<IPlatformMeteringProvider>();
            _dispatcher = _lifetimeScope.Resolve<IDispatchOnUIThread>();
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Replacing Intent makes later reads, such as the extras written in MeteringConfirm,
            // use the newest intent instead of the one that started the activity.
            Intent = intent;
            base.OnNewIntent(intent);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before any FindViewById-backed property or _webview is used
            // below.
            SetContentView(Resource.Layout.metering_page);
            BackgroundView.SetBackgroundColor(_menuConfiguration.LoginBackgroundColor.ToPlatformColor());
            _webview = FindViewById<ExtendedWebView>(Resource.Id.articlewebview);
            _webview.SetBackgroundColor(_menuConfiguration.LoginBackgroundColor.ToPlatformColor());
            InitializeNavigation();

            // Runs without awaiting; OnCreate returns while the subscription URL is still being
            // built.
            LoadPage().Forget();
        }

        private void InitializeNavigation()
        {
            Toolbar.Visibility = ViewStates.Gone;
            BottomToolbar.Visibility = ViewStates.Gone;
            // Removed again in OnDestroy, so the provider stops calling into this activity once it
            // is gone.
            _meteringProvider.Confirm += MeteringConfirm;
            _meteringProvider.Cancel += CloseMeteringView;
        }

        protected override void OnDestroy()
        {
            // Web view teardown is routed through the UI-thread dispatcher; the null check covers
            // a destroy before OnCreate assigned it.
            _dispatcher.Invoke(() => _webview?.DestroyAndClean());
            _meteringProvider.Confirm -= MeteringConfirm;
            _meteringProvider.Cancel -= CloseMeteringView;
            _toolbar?.Dispose();
            _toolbar = null;
            _bottomToolbar?.Dispose();
            _bottomToolbar = null;
            _backgroundView?.Dispose();
            _backgroundView = null;
            base.OnDestroy();
        }

        private async Task LoadPage()
        {
            if (_connectivity.IsConnected)
            {
                await LoadMeteringPage(true);
            }
            else
            {
                ShowOfflineTextMessage();
            }
        }

        /// <summary>
        /// Only LoadPage calls this, always with firstTime true, so web preferences are applied
        /// once per page load.
        /// </summary>
        private async Task LoadMeteringPage(bool firstTime)
        {
            if (firstTime)
            {
                _dispatcher.Invoke(() => _webview.SetAppWebPreferences());
            }

            // ConfigureAwait(false) lets the continuation run off the UI thread, which is why
            // every web view call after this goes through the dispatcher.
            var loginUrl = await _authenticationController.BuildSubscriptionUrl(ArticleId, ArticleHash, true)
                .ConfigureAwait(false);

            _dispatcher.Invoke(() =>
            {
                var webClient = _meteringProvider.WebClient;
                _webview.SetWebViewClient(webClient);
                // Client and JavaScript bridges come from the metering provider, which is how the
                // page's confirm and cancel reach the Confirm and Cancel events.
                _webview.AddJavascriptInterfaces(_meteringProvider.Bridges);
                _webview.LoadUrl(loginUrl);
            });
        }

        /// <summary>
        /// async void because it is an event handler; exceptions after an await are not observed by
        /// the caller.
        /// </summary>
        private async void MeteringConfirm(object sender, EventArgs e)
        {
            // Blocks further input on the page while the cache is invalidated, so the page cannot
            // trigger more actions mid-confirm.
            _webview.InteractionEnabled = false;
            await _cache.InvalidateCache();
            this.Publish<RefreshChannelEventArgs>();

            // With no redirect the caller gets Result.Ok plus two true flags on the current
            // Intent; otherwise the go-to URL taken from the redirect is navigated to and no
            // result is set.
            if (string.IsNullOrEmpty(RedirectUrl))
            {
                Intent.PutExtra("com.valnerio.loginactivity.succeeded", true);
                Intent.PutExtra("com.valnerio.mobileapps.newsapp.METERING_CONFIRM", true);
                SetResult(Result.Ok, Intent);
                Finish();
            }
            else
            {
                var url = RedirectUrl.GetGoToFromUrl();
                _navigationService.NavigateTo(url, false);
                Finish();
            }
        }

        private void CloseMeteringView(object sender, EventArgs e)
        {
            // A new intent is used here rather than Intent, and the result is still Result.Ok, so
            // callers tell cancel from confirm only by the extras.
            var returnIntent = new Intent();
            returnIntent.PutExtra("com.valnerio.mobileapps.newsapp.ARTICLE_COUNTER_LOGGED_IN", false);
            SetResult(Result.Ok, returnIntent);

            Finish();
        }

        private void ShowOfflineTextMessage()
        {
            var noInternetMessage = FindViewById<TextView>(Resource.Id.no_internet_message);
            noInternetMessage.Text = _settingsService.GetWord(WordIdentifier.NoInternetMessage);
            noInternetMessage.SetTextColor(_menuConfiguration.SettingsTextColor.ToPlatformColor());
            // Hiding the web view is the state OnBackPressed checks to let back cancel.
            _webview.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Back is ignored while the page is shown, so it closes only through confirm or cancel;
        /// when offline, back cancels.
        /// </summary>
        public override void OnBackPressed()
        {
            // Base OnBackPressed is never called, so back does nothing unless the offline message
            // is showing.
            if (_webview != null && _webview.Visibility == ViewStates.Gone)
            {
                CloseMeteringView(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Disposed after base so the resolved services live until the activity wrapper itself
            // is released.
            _lifetimeScope?.Dispose();
        }
    }
}
