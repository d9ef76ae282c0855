using System;
using Newtonsoft.Json.Linq;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Raises OpenInAppBrowser with the URL the page wants opened: the text sent, or its "url".
    /// </summary>
    public class OpenInAppBrowserBridge : Bridge
    {
        public OpenInAppBrowserBridge()
            : base(JavaScriptBridges.PayWall.OpenInAppBrowser)
        {
        }

        public event EventHandler<string> OpenInAppBrowser;

        public override void HandleJavascriptBridgeAction(string body)
        {
            var url = body?.TrimStart().StartsWith("{") == true ? (string)JObject.Parse(body)["url"] : body;
            OpenInAppBrowser?.Invoke(this, url);
        }
    }
}
