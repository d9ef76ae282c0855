/*
 * Hands links whose URL contains navigation=external to another app through a view intent. All
 * other links get the base client's default handling. The request-based and string-based overrides
 * both go through the same check.
 */
using Android.Content;
using Android.Graphics;
using Android.Webkit;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public class ExternalLinkWebViewClient : WebViewClient
    {
        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return TryOpenInExternalWindow(view, request.Url.ToString()) || base.ShouldOverrideUrlLoading(view, request);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return TryOpenInExternalWindow(view, url) || base.ShouldOverrideUrlLoading(view, url);
        }

        private bool TryOpenInExternalWindow(WebView view, string url)
        {
            if (url.Contains("navigation=external"))
            {
                var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url));
                // No activity may be able to handle the URL, in which case StartActivity throws
                // and the link is ignored.
                try
                {
                    view.Context.StartActivity(intent);
                }
                catch (ActivityNotFoundException)
                {
                }
                // Returns true even when no activity could open the URL, so the WebView never
                // loads such a link itself.
                return true;
            }
            return false;
        }
    }
}
