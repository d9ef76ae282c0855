/*
 * Runs the GDPR service's script in each page a WebView starts loading, and only then passes the
 * page start on to the base client. The service is resolved once from the app container when the
 * client is built.
 */
using Autofac;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public class GDPRWebviewClient : WebViewClient
    {
        private readonly IGDPRService _gdprService;

        public GDPRWebviewClient()
        {


            _gdprService = App.Container.Resolve<IGDPRService>();

        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            var text = _gdprService.JavascriptForWebview;
            // Nothing is injected when the service returns null or an empty script.
            if (!string.IsNullOrEmpty(text))
            {
                // API 19 and later run the script with EvaluateJavascript; older versions fall
                // back to loading it as a javascript: URL.
                if ((int)Build.VERSION.SdkInt >= 19)
                {
                    view.EvaluateJavascript(text, null);
                }
                else
                {
                    view.LoadUrl("javascript:" + text);
                }
            }

            base.OnPageStarted(view, url, favicon);
        }


    }
}
