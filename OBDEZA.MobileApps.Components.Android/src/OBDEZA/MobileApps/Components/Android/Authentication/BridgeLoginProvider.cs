/*
 * Runs a login page through JavaScript bridges rather than URL interception. The constructor
 * subscribes to the cancel, open-in-app-browser, confirm and close-dead-end bridges and re-raises
 * their signals as this provider's own events. A confirm signal starts a cookie-based
 * authentication that ends in LoginSuccess or LoginFailed. The track and SSO cookie bridges get no
 * handler here and are only exposed through Bridges for the host to register. Dispose removes the
 * same four subscriptions, so it must be called once the provider is done, or the injected bridges
 * keep raising into it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Android.Webkit;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public class BridgeLoginProvider : IPlatformLoginProvider
    {
        private readonly IAuthenticationController _authenticationController;
        private readonly IAuthenticationHelperStore _authStore;
        private readonly CancelBridge _cancelBridge;
        private readonly TrackBridge _trackBridge;
        private readonly OpenInAppBrowserBridge _openInAppBrowserBridge;
        private readonly ConfirmLoginBridge _confirmLoginBridge;
        private readonly CloseDeadEndBridge _closeDeadEndBridge;

        /// <summary>
        /// Holds the ExternalLinkWebViewClient made in the constructor; in this provider, login
        /// detection comes from the confirm bridge, not from the client.
        /// </summary>
        public WebViewClient WebClient { get; }

        /// <summary>
        /// All six bridges in a fixed list for the host to register with the WebView, including two
        /// that this class never listens to.
        /// </summary>
        public IEnumerable<IBridge> Bridges { get; }

        public event EventHandler LoginSuccess;
        public event EventHandler LoginFailed;
        public event EventHandler Cancel;
        public event EventHandler<string> OpenInAppBrowser;
        public event EventHandler CloseDeadEnd;
        public event EventHandler Logout;

        public BridgeLoginProvider(IAuthenticationController authenticationController, IAuthenticationHelperStore authStore, SendSSOCookieBridge sendSsoCookieBridge, ConfirmLoginBridge confirmLoginBridge, CancelBridge cancelBridge, TrackBridge trackBridge, CloseDeadEndBridge closeDeadEndBridge, OpenInAppBrowserBridge openInAppBrowserBridge)
        {
            this._authenticationController = authenticationController;
            this._authStore = authStore;
            this._cancelBridge = cancelBridge;
            this._trackBridge = trackBridge;
            this._openInAppBrowserBridge = openInAppBrowserBridge;
            this._confirmLoginBridge = confirmLoginBridge;
            this._closeDeadEndBridge = closeDeadEndBridge;
            this._cancelBridge.Cancel += this.OnCancel;
            this._openInAppBrowserBridge.OpenInAppBrowser += this.OnOpenInAppBrowser;
            // Confirm is the only path that starts authentication in this provider.
            this._confirmLoginBridge.Confirm += Trylogin;
            this._closeDeadEndBridge.CloseDeadEnd += OnCloseDeadEnd;
            this.WebClient = new Helpers.ExternalLinkWebViewClient();


            this.Bridges = new List<IBridge>
            {
                this._cancelBridge,
                this._trackBridge,
                this._openInAppBrowserBridge,
                sendSsoCookieBridge,
                this._confirmLoginBridge,
                this._closeDeadEndBridge
            };
        }

        private void OnCloseDeadEnd(object sender, EventArgs e)
        {
            this.CloseDeadEnd?.Invoke(this, e);
        }

        /// <summary>
        /// Lets the host raise Cancel itself with this provider as sender, while the private
        /// overload below forwards the bridge's own sender and args unchanged.
        /// </summary>
        public void OnCancel()
        {
            Cancel?.Invoke(this, EventArgs.Empty);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            Cancel?.Invoke(sender, e);
        }

        private void OnOpenInAppBrowser(object sender, string e)
        {
            OpenInAppBrowser?.Invoke(sender, e);
        }

        /// <summary>
        /// async void matches the EventHandler signature, so the bridge that raised Confirm cannot
        /// await the outcome; results arrive only through LoginSuccess or LoginFailed.
        /// </summary>
        private async void Trylogin(object sender, EventArgs e)
        {
            var authenticationInformation = this._authStore.GetAuthenticationInformation();
            // On a false result, LoginFailed is raised and the controller's cookies are left as
            // they were.
            if (!await this._authenticationController.AuthenticateWithCookies(authenticationInformation))
            {
                LoginFailed?.Invoke(this, new EventArgs());
                return;
            }

            // Cookies are handed to the controller only after authentication succeeds, and before
            // LoginSuccess is raised.
            _authenticationController.UpdateCookies(this._authStore.GetCookies());

            LoginSuccess?.Invoke(this, new EventArgs());
        }

        public void Dispose()
        {
            // Removes exactly the four handlers added in the constructor; the injected bridges
            // themselves are not disposed.
            this._cancelBridge.Cancel -= this.OnCancel;
            this._openInAppBrowserBridge.OpenInAppBrowser -= this.OnOpenInAppBrowser;
            this._confirmLoginBridge.Confirm -= Trylogin;
            this._closeDeadEndBridge.CloseDeadEnd -= OnCloseDeadEnd;
        }
    }
}
