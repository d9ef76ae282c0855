using Android.Webkit;
using Java.Interop;
using OBDEZA.MobileApps.Components.Bridges;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    /// <summary>
    /// The native object a bridge's injected script calls as window.appbridge{FunctionName}:
    /// every postMessage is handed to the bridge.
    /// </summary>
    public class GenericJavascriptInterface : Java.Lang.Object
    {
        private readonly IBridge _bridge;

        public GenericJavascriptInterface(IBridge bridge)
        {
            _bridge = bridge;
        }

        [Export("postMessage")]
        [JavascriptInterface]
        public void PostMessage(string body)
        {
            _bridge.HandleJavascriptBridgeAction(body);
        }
    }
}
