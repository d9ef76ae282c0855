/*
 * Detects login state by serving as the WebView's own client. Every navigation goes through
 * OverrideUrl, which asks the authentication controller whether the URL logs on or off. A log-on
 * URL starts cookie-based authentication in the background, a log-off URL raises Logout, and
 * in-app-browser action URLs go to OpenInAppBrowser. OnLoadResource and OverrideUrl share
 * _inAppBrowserPostUrl: a resource load stores an action URL and the next navigation consumes it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Android.Webkit;
using OBDEZA.MobileApps.Components.Actions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public class WebClientLoginProvider : WebViewClient, IPlatformLoginProvider
    {
        private readonly IAuthenticationController _authenticationController;
        private readonly IAuthenticationHelperStore _authStore;
        /// <summary>
        /// Holds at most one URL, so a later matching resource overwrites an earlier one; it is
        /// cleared as soon as OverrideUrl reports it.
        /// </summary>
        private string _inAppBrowserPostUrl;

        /// <summary>
        /// The provider itself is the client.
        /// </summary>
        public WebViewClient WebClient => this;

        public IEnumerable<IBridge> Bridges { get; }

        public event EventHandler LoginSuccess;
        public event EventHandler LoginFailed;
        public event EventHandler Logout;

        public event EventHandler Cancel;


        public event EventHandler<string> OpenInAppBrowser;

        public event EventHandler CloseDeadEnd;

        public WebClientLoginProvider(IAuthenticationController authenticationController,
            IAuthenticationHelperStore authStore, ConfirmLoginBridge confirmLoginBridge,
            SendSSOCookieBridge sendSsoCookieBridge)
        {
            _authenticationController = authenticationController;
            _authStore = authStore;

            // No handler is attached to the confirm bridge here; login is driven by URL
            // interception. The deprecated wrapper forwards the older SendSSOCookie call to the
            // same cookie bridge.
            this.Bridges = new List<IBridge>
            {
                confirmLoginBridge,
                sendSsoCookieBridge,
                new DeprecatedSendSSOCookieBridge(sendSsoCookieBridge)
            };
        }

        public void OnCancel()
        {
            this.Cancel?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Both overloads defer to OverrideUrl: the string form is the older callback, and newer
        /// Android versions call the request form.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return OverrideUrl(url);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return OverrideUrl(request.Url.ToString());
        }

        /// <summary>
        /// Returning true cancels the WebView's navigation. The checks run in a fixed order, so a
        /// log-on or log-off URL is never passed to OpenInAppBrowser, even if it also matches an
        /// action.
        /// </summary>
        private bool OverrideUrl(string url)
        {
            if (_authenticationController.IsLogOnUrl(url))
            {
                // The task is not awaited, so the callback returns true at once and the outcome
                // comes later through LoginSuccess or LoginFailed.
                Trylogin().Forget();
                return true;
            }

            if (_authenticationController.IsLogOffUrl(url))
            {
                Logout?.Invoke(this, EventArgs.Empty);
                // We want to intercept any logoff calls to ensure we are consistent with our token store and cookie manager state
                return true;
            }

            // A stored action URL wins over the current one: whatever the navigation is, the
            // stored URL is what gets opened, and it is cleared even when nobody handles the
            // event.
            if (!string.IsNullOrWhiteSpace(_inAppBrowserPostUrl))
            {
                OpenInAppBrowser?.Invoke(this, _inAppBrowserPostUrl);
                _inAppBrowserPostUrl = null;
                // Navigation is cancelled only if an OpenInAppBrowser subscriber exists; with
                // none, the WebView loads the page itself.
                return OpenInAppBrowser != null;
            }

            if (AppActionParameter.IsInAppBrowserAction(url))
            {
                OpenInAppBrowser?.Invoke(this, url);
                return OpenInAppBrowser != null;
            }

            return false;
        }

        /// <summary>
        /// Authenticates with the stored information and refreshes the controller's cookies only on
        /// success, before LoginSuccess.
        /// </summary>
        private async Task Trylogin()
        {
            var authenticationInformation = _authStore.GetAuthenticationInformation();
            if (!await _authenticationController.AuthenticateWithCookies(authenticationInformation))
            {
                LoginFailed?.Invoke(this, new EventArgs());
                return;
            }

            _authenticationController.UpdateCookies(_authStore.GetCookies());

            LoginSuccess?.Invoke(this, new EventArgs());
        }

        public override void OnLoadResource(WebView view, string url)
        {
            if (AppActionParameter.IsInAppBrowserAction(url))
            {
                // Only stores the URL; nothing opens until the next navigation reaches
                // OverrideUrl.
                _inAppBrowserPostUrl = url;
            }

            base.OnLoadResource(view, url);
        }
    }
}
