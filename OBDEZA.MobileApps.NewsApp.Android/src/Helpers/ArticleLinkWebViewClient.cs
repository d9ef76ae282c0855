/*
 * Intercepts link loads in a WebView and routes in-app links to the navigation service. Both
 * ShouldOverrideUrlLoading overloads pass the URL to HandleUrlInApp. That method asks the
 * navigation service whether the app handles the URL. If it does, navigation starts without being
 * awaited and the method returns true, so the WebView does not load the page.
 */
using Android.Webkit;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class ArticleLinkWebViewClient : GDPRWebviewClient
	{
		private readonly NavigationService _navigationService;

		public ArticleLinkWebViewClient(NavigationService navigationService, IGDPRService gdprService) : base(
			gdprService)
		{
			_navigationService = navigationService;
		}

		[System.Obsolete("deprecated")]
		public override bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			return HandleUrlInApp(url, view);
		}

		public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
		{
			return HandleUrlInApp(request.Url.ToString(), view);
		}

		private bool HandleUrlInApp(string url, WebView webView)
		{
			var shouldHandle = _navigationService.ShouldHandleUrl(true, url);
			if (shouldHandle)
			{
				// Hyperlink information comes only from an MHWebView. For any other WebView this
				// is null, and NavigateTo receives null along with the URL.
				var hyperlinkTypeInformation = (webView as MHWebView)?.GetHyperlinkInformation(url);
				_navigationService.NavigateTo(hyperlinkTypeInformation, url).Forget();
			}

			// Returning false lets the WebView load the URL itself.
			return shouldHandle;
		}
	}
}
