/*
 * Sets one cookie for a URL in the shared WebView cookie store, first enabling cookie acceptance.
 */
using Android.Webkit;
using OBDEZA.MobileApps.NewsApp.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class CookieInjector : ICookieInjector
	{
		public void InjectCookie(string url, string cookieKey, string cookieValue)
		{
#pragma warning disable CA1422
			CookieManager.Instance.SetAcceptCookie(true);
			// The cookie is written as a bare key=value pair with no attributes.
			CookieManager.Instance.SetCookie(url, cookieKey + "=" + cookieValue);
#pragma warning restore CA1422
		}
	}
}
