/*
 * Runs sign-in inside a web view. With no connection a message replaces the web view, and an
 * external URL extra loads that page with a plain client. Otherwise the authentication controller
 * builds a login URL, which the login provider's client and JavaScript bridges handle. The
 * provider reports back through events: success returns Ok with result extras, cancel or a dead
 * end returns Canceled, and in-app browser requests load into the same web view. The activity
 * resolves its services from a child lifetime scope of its own and disposes that scope with
 * itself.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Signs the user in on the login web page, or shows an interactive page passed under
    /// <see cref="ExternalUrlKey"/>. A successful sign-in is reported back as the result.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class LoginActivity : BaseActivity
    {
        /// <summary>
        /// Extra with a page to show instead of the login page.
        /// </summary>
        public const string ExternalUrlKey = "com.valnerio.loginactivity.externalurl";

        private readonly ILifetimeScope _lifetimeScope;
        private readonly IAuthenticationController _authenticationController;
        private readonly IPlatformLoginProvider _loginProvider;
        private readonly NavigationService _navigationService;
        private readonly IConnectivity _connectivity;
        private readonly ISettingsService _settingsService;
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly IDispatchOnUIThread _dispatcher;

        private ExtendedWebView _webView;

        public LoginActivity()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _authenticationController = _lifetimeScope.Resolve<IAuthenticationController>();
            _loginProvider = _lifetimeScope.Resolve<IPlatformLoginProvider>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _connectivity = _lifetimeScope.Resolve<IConnectivity>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _menuConfiguration = _lifetimeScope.Resolve<IMenuConfiguration>();
            _dispatcher = _lifetimeScope.Resolve<IDispatchOnUIThread>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivityLogin);
            FindViewById(Resource.Id.background_view).SetBackgroundColor(_menuConfiguration.LoginBackgroundColor.ToPlatformColor());
            _webView = FindViewById<ExtendedWebView>(Resource.Id.loginWebView);
            _webView.SetAppWebPreferences();

            _loginProvider.LoginSuccess += LoginSuccess;
            // Cancel and dead end share Close, so both end with a Canceled result.
            _loginProvider.Cancel += Close;
            _loginProvider.CloseDeadEnd += Close;
            _loginProvider.OpenInAppBrowser += OpenInAppBrowser;

            LoadPage().Forget();
        }

        protected override void OnDestroy()
        {
            _loginProvider.LoginSuccess -= LoginSuccess;
            _loginProvider.Cancel -= Close;
            _loginProvider.CloseDeadEnd -= Close;
            _loginProvider.OpenInAppBrowser -= OpenInAppBrowser;
            // The handlers are removed before the web view is destroyed, and the teardown goes
            // through the UI dispatcher.
            _dispatcher.Invoke(() => _webView?.DestroyAndClean());

            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // The provider is told of the cancel before the default back handling closes the
            // screen.
            _loginProvider.OnCancel();
            base.OnBackPressed();
        }

        private async Task LoadPage()
        {
            if (!_connectivity.IsConnected)
            {
                _dispatcher.Invoke(() =>
                {
                    var message = FindViewById<TextView>(Resource.Id.no_internet_message);
                    message.Text = _settingsService.GetWord(WordIdentifier.NoInternetMessage);
                    // Without a connection the web view is hidden, and no URL is built or loaded.
                    _webView.Visibility = ViewStates.Gone;
                });
                return;
            }

            var externalUrl = Intent.GetStringExtra(ExternalUrlKey);
            if (!string.IsNullOrEmpty(externalUrl))
            {
                _dispatcher.Invoke(() =>
                {
                    // An external page gets a simple client with the GDPR service and none of the
                    // login bridges.
                    _webView.SetWebViewClient(new SimpleWebViewClient(_lifetimeScope.Resolve<IGDPRService>()));
                    _webView.LoadUrl(externalUrl);
                });
                return;
            }

            // The page to return to after signing in: from a paywall, a personalised flow or a
            // redirecting link; without one the login page's own default applies.
            var returnUrl = Intent.GetStringExtra(NavigationConstants.IntentExtras.LoginUrl)
                            ?? Intent.GetStringExtra(NavigationConstants.IntentExtras.LoginPersonalisedUrl)
                            ?? _navigationService.GetIntentString(this, NavigationPage.Login);
            // Anything that is not an absolute, well-formed URI is dropped, so BuildLoginUrl gets
            // null. This includes null and a relative path such as "article/1".
            if (!Uri.IsWellFormedUriString(returnUrl, UriKind.Absolute))
            {
                returnUrl = null;
            }

            // ConfigureAwait(false) can resume off the UI thread, which is why the web view is set
            // up through the dispatcher.
            var loginUrl = await _authenticationController.BuildLoginUrl(returnUrl).ConfigureAwait(false);
            _dispatcher.Invoke(() =>
            {
                // The client and bridges are set before LoadUrl, so the login page loads with them
                // in place.
                _webView.SetWebViewClient(_loginProvider.WebClient);
                _webView.AddJavascriptInterfaces(_loginProvider.Bridges);
                _webView.LoadUrl(loginUrl);
            });
        }

        private void LoginSuccess(object sender, EventArgs e)
        {
            // This flag makes ChannelHomepageActivity rebuild its pages on its next resume.
            _navigationService.LoginHasChanged = true;

            var result = new Intent();
            result.PutExtra(NavigationConstants.IntentExtras.LoginSucceeded, true);
            // The personalised-jump flag is passed back as the caller sent it, or false when
            // absent.
            result.PutExtra(NavigationConstants.IntentExtras.LoginPersonalisedJump, Intent.GetBooleanExtra(NavigationConstants.IntentExtras.LoginPersonalisedJump, false));
            SetResult(Result.Ok, result);
            Finish();
        }

        private void Close(object sender, EventArgs e)
        {
            SetResult(Result.Canceled);
            Finish();
        }

        private void OpenInAppBrowser(object sender, string url)
        {
            // The URL opens in this activity's own web view, loaded through the dispatcher on the
            // UI thread.
            _dispatcher.Invoke(() => _webView.LoadUrl(url));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Disposing the scope after the base class also releases the disposable services the
            // constructor resolved from it.
            _lifetimeScope?.Dispose();
        }
    }
}
