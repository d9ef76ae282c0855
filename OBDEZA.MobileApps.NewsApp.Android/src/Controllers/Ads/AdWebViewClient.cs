/*
 * Routes taps on links inside an ad web view to the app's NavigationService instead of loading
 * them in place. The flag set in OnPageFinished separates the ad's own first load, which proceeds
 * normally, from later link loads, which both override overloads send through OpenUrl.
 */
using System;
using Android.Webkit;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public class AdWebViewClient : WebViewClient
    {
        private bool _startDetectingClickedLinks;
        private readonly NavigationService _navigationService;

        public AdWebViewClient(NavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            _startDetectingClickedLinks = true;
            base.OnPageFinished(view, url);
        }

        [Obsolete("deprecated")]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return OpenUrl(view, url);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return OpenUrl(view, request.Url.ToString());
        }

        private bool OpenUrl(WebView view, string url)
        {
            try
            {
                // Until a page has finished loading, returning false lets the WebView load the ad
                // content itself.
                if (!_startDetectingClickedLinks)
                {
                    return false;
                }

                view.StopLoading();
                _navigationService.NavigateTo(url, false);
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Error catching advertising URL/response. URL: {url}");
            }

            // True is returned even after a logged failure, so once detection is on the WebView
            // never follows a link itself.
            return true;
        }
    }
}
