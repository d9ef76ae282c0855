/*
 * Shows a page's fullscreen view, such as a video, by adding it to the WebView's parent, and
 * removes it again on hide. Only one such view is held at a time.
 */
using Android.Webkit;
using Android.Views;
using Android.Runtime;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class FullscreenWebChromeClient : WebChromeClient
    {
        private WebView _webView;
        private View _fullscreenView;

        public FullscreenWebChromeClient(WebView webview)
        {
            _webView = webview;
        }

        public override void OnHideCustomView()
        {
            base.OnHideCustomView();

            // A hide without an earlier show runs only the base handling.
            if (_fullscreenView == null)
            {
                return;
            }

            _webView.Visibility = ViewStates.Visible;
            ((ViewGroup)_webView.Parent).RemoveView(_fullscreenView);
            _fullscreenView = null;
        }

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            if (_fullscreenView != null)
            {
                return;
            }

            _fullscreenView = view;
            ((ViewGroup)_webView.Parent).AddView(_fullscreenView);
        }
    }
}
