using System;
using Android.Webkit;
using Java.Interop;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    /// <summary>
    /// Keeps the old script method name working by forwarding it to the current cookie bridge.
    /// </summary>
    public class DeprecatedSendSSOCookieBridge : Java.Lang.Object, IBridge
    {
        private readonly SendSSOCookieBridge _cookieBridge;

        /// <summary>
        /// Left empty so no script is injected for this bridge; only the exported method below is
        /// called.
        /// </summary>
        public string JavaScript => "";

        // this is intentionally not the same as the actual javascript makes calls to the bad bridge named with
        // lowercase first letter. If these match Android throws an error that 2 bridges handle the same method
        // With matching javascript functions. To get around this we bridges implementation on android by leaving
        // the javascript empty and handle the actual call in the [Export] attribute below.
        public virtual string FunctionName => "SendSSOCookie";

        public DeprecatedSendSSOCookieBridge(SendSSOCookieBridge cookieBridge)
        {
            _cookieBridge = cookieBridge;
        }

        [Export]
        [JavascriptInterface]
        public void SendSSOCookie(string body)
        {
            _cookieBridge.HandleJavascriptBridgeAction(body);
        }

        /// <summary>
        /// Left empty: calls come in through SendSSOCookie instead.
        /// </summary>
        public void HandleJavascriptBridgeAction(string body)
        {
        }
    }
}
