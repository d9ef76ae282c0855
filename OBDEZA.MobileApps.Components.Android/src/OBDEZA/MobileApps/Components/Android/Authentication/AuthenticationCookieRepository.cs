/*
 * Removes every cookie from the Android WebView cookie store and then clears the WebView cache.
 * The cookie call is chosen by OS level, and the cache clear is queued through the injected
 * UI-thread dispatcher because it needs a WebView instance.
 */
using Android.App;
using Android.Webkit;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities.Helpers;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public class AuthenticationCookieRepository : IAuthenticationCookieRepository
    {
        private readonly IDispatchOnUIThread _dispatcher;

        public AuthenticationCookieRepository(IDispatchOnUIThread dispatcher)
        {
            this._dispatcher = dispatcher;
        }

        public void ClearWebViewCookies()
        {
            // From Lollipop (API 21) on, the asynchronous RemoveAllCookies is used with a null
            // callback, so this method does not wait for the removal to finish.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= (int)global::Android.OS.BuildVersionCodes.Lollipop)
            {
                CookieManager.Instance.RemoveAllCookies(null);
            }
            else
            {
                // Older releases wrap the removals in a CookieSyncManager so that Sync writes the
                // deletions to persistent storage.
                var cookieSyncManager = CookieSyncManager.CreateInstance(Application.Context);
                cookieSyncManager.StartSync();
                CookieManager.Instance.RemoveAllCookie();
                CookieManager.Instance.RemoveSessionCookie();
                cookieSyncManager.Sync();
                cookieSyncManager.StopSync();
            }

            // Now clear the WebView cache
            this._dispatcher.BeginInvoke(() =>
            {
                // A throwaway WebView exists only to reach ClearCache, where true also deletes
                // disk cache files; the using block disposes it afterward.
                using (var webView = new WebView(Application.Context))
                {
                    webView.ClearCache(true);
                }
            });
        }
    }
}
