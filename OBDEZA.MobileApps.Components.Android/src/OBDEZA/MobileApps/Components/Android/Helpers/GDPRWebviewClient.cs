/*
 * Runs the GDPR service's JavaScript in the WebView at the start of each page load, then lets the
 * base WebViewClient handle the event.
 */
using System;
using Android.Graphics;
using Android.Webkit;
using OBDEZA.MobileApps.Components.GDPR;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public class GDPRWebviewClient : WebViewClient
    {
        private readonly IGDPRService _gdprService;

        public GDPRWebviewClient(IGDPRService gdprService)
        {
            _gdprService = gdprService;
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            var js = _gdprService.JavascriptForWebview;

            // A null or empty script skips evaluation entirely. The null callback means any result
            // of the script is ignored.
            if (!String.IsNullOrEmpty(js))
            {
                view.EvaluateJavascript(js, null);
            }

            base.OnPageStarted(view, url, favicon);
        }
    }
}
