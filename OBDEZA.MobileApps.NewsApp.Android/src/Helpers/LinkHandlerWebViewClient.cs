/*
 * Keeps WebView link taps inside the app and reports when a page finishes loading. Both
 * ShouldOverrideUrlLoading overloads call the overridable HandleUrlInApp. Facebook sharer links
 * open the native share dialog. Links in an MHWebView or LiveSportsWebView go to the navigation
 * service. Any other link, or any exception, returns false so the WebView loads the URL itself.
 * OnPageFinished runs the base handling and then raises FinishedLoadingEvent.
 */
using System;
using Android.Graphics;
using Android.Net;
using Android.Webkit;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class LinkHandlerWebViewClient : GDPRWebviewClient
	{
		public event EventHandler FinishedLoadingEvent;
		private readonly NavigationService _navigationService;

		public LinkHandlerWebViewClient(NavigationService navigationService, IGDPRService gdprService) : base(gdprService)
		{
			_navigationService = navigationService;
		}

		[Obsolete("deprecated")]
		public override bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			return HandleUrlInApp(url, view);
		}

		public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
		{
			return HandleUrlInApp(request.Url.ToString(), view);
		}

		protected virtual bool HandleUrlInApp(string url, WebView webView)
		{
			try
			{
				if (url.StartsWith("https://www.facebook.com/sharer/sharer.php"))
				{
					var uri = new System.Uri(url);
					// The link to share comes from the u query parameter and the share text from
					// quote. Any exception here is caught below, and the WebView then loads the
					// URL.
					global::Android.Net.Uri parse = global::Android.Net.Uri.Parse(uri.GetQueryParams(true)["u"]);
					var quote = uri.GetQueryParams(true)["quote"];

					var shareLinkContent = new ShareLinkContent.Builder()
						.SetQuote(quote)
						.SetContentUrl(parse)
						.Build();

					// The dialog is shown from the app's current activity, not from the WebView's
					// context.
					new ShareDialog(NewsAppApplication.Instance.CurrentActivity).Show(shareLinkContent);
					return true;
				}

				// Only these two WebView types go to navigation. The MHWebView path passes
				// hyperlink information and is not awaited; the LiveSportsWebView path uses the
				// URL-only overload.
				switch (webView)
				{
					case MHWebView _:
						_navigationService.NavigateTo(((MHWebView)webView).GetHyperlinkInformation(url), url).Forget();
						return true;
					case LiveSportsWebView _:
						_navigationService.NavigateTo(url);
						return true;
				}
			}
			catch (Exception exception)
			{
				// Errors are logged, and returning false lets the WebView load the URL itself.
				Logger.Error(exception);
				return false;
			}
			return false;
		}

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);

			FinishedLoadingEvent?.Invoke(this, EventArgs.Empty);
		}
	}
}
