using System;
using Android.Graphics;
using Android.OS;
using Object = Java.Lang.Object;

namespace Android.Webkit
{
    /// <summary>
    /// Extension methods for the Webview class
    /// </summary>
    public static class WebViewExtensions
    {
        /// <summary>
        /// Sets the default WebView preferences for the app
        /// </summary>
        /// <param name="web">The web.</param>
		public static void SetAppWebPreferences(this WebView web)
        {
            // Articles are always fetched fresh and never served from the WebView cache.
            web.Settings.CacheMode = CacheModes.NoCache;
            web.Settings.AllowFileAccess = true;
            web.Settings.AllowContentAccess = true;
            web.Settings.AllowUniversalAccessFromFileURLs = false;
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.BuiltInZoomControls = false;
            web.Settings.LoadsImagesAutomatically = true;
            web.Settings.DefaultTextEncodingName = "utf-8";

            // MixedContentMode only exists from API 21, so older devices keep their default.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Lollipop) {
                web.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;
            }

        }

        /// <summary>
        /// Loads the HTML.
        /// </summary>
        /// <param name="web">The web.</param>
        /// <param name="html">The html.</param>
        /// <param name="baseUrl">The base URL.</param>
        public static void LoadHtml(this WebView web, string html, string baseUrl)
        {
            // must use LoadData instead of LoadDataWithBaseURL up to API 18 for videos and ios font to load
            if ((int)Build.VERSION.SdkInt <= 18)
            {
                // This path ignores baseUrl, so relative links and assets in the HTML do not
                // resolve here.
                web.LoadData(html, "text/html; charset=UTF-8", "UTF-8");
                return;
            }


            // A trailing slash makes relative paths resolve under baseUrl; a baseUrl that already
            // ends in one gets a double slash.
            var baseURL = baseUrl + "/";

            web.LoadDataWithBaseURL(baseURL, html, "text/html; charset=utf-8", "utf-8", String.Empty);

        }

        /// <summary>
        /// Destroys and cleans the WebView.
        /// </summary>
        /// <param name="webView">The web view.</param>
        public static void DestroyAndClean(this WebView webView)
        {
            // The client is detached first so that the blank load and teardown raise no callbacks
            // into app code.
            webView.SetWebViewClient(null);
            webView.StopLoading();
            webView.ClearCache(false);
            // Loading a blank page stops any media or scripts still running before Destroy.
            webView.LoadUrl("about:blank");
            webView.RemoveAllViews();
            webView.Destroy();
            webView.Dispose();
            // This clears only the local parameter; callers must drop their own reference.
            webView = null;
        }
    }
}
