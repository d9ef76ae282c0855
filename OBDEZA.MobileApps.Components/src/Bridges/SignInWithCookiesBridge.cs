/*
 * Handles the page's sign-in call. The cookies sent as JSON are stored in the shared helper store
 * first, and then sign-in uses the authentication information read back from that same store. The
 * store must be written before it is read.
 */
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Signs in with the login cookies the page sends, as JSON.
    /// </summary>
    public class SignInWithCookiesBridge : Bridge
    {
        private readonly IAuthenticationHelperStore _authenticationHelperStore;
        private readonly IAuthenticationController _authenticationController;

        public SignInWithCookiesBridge(IAuthenticationHelperStore authenticationHelperStore, IAuthenticationController authenticationController)
            : base(JavaScriptBridges.PayWall.SignInWithCookies)
        {
            _authenticationHelperStore = authenticationHelperStore;
            _authenticationController = authenticationController;
        }

        public override void HandleJavascriptBridgeAction(string body)
        {
            _authenticationHelperStore.SetCookiesFromJson(body);
            // The sign-in is started without awaiting, so the page's call returns at once. Its
            // outcome reaches the app only through the controller, for example through the login
            // event it publishes on success.
            _authenticationController.AuthenticateWithCookies(_authenticationHelperStore.GetAuthenticationInformation()).Forget();
        }
    }
}
