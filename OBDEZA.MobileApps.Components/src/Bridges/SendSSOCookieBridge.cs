using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Services.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Keeps the login cookies the page sends, as JSON, for the login that follows.
    /// </summary>
    public class SendSSOCookieBridge : Bridge
    {
        private readonly IAuthenticationHelperStore _authenticationHelperStore;

        public SendSSOCookieBridge(IAuthenticationHelperStore authenticationHelperStore)
            : base(JavaScriptBridges.PayWall.SendSSOCookie)
        {
            _authenticationHelperStore = authenticationHelperStore;
        }

        public override void HandleJavascriptBridgeAction(string body)
        {
            _authenticationHelperStore.SetCookiesFromJson(body);
        }
    }
}
