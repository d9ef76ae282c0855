/*
 * Hosts a single web page whose URL comes from the fragment arguments. Navigation and GDPR
 * services from a per-fragment Autofac scope feed the link-handling web view client, and a chrome
 * client receives the activity. The web view is destroyed with the fragment's view, and the scope
 * is released in Dispose.
 */
using Android.OS;
using Android.Views;
using Android.Webkit;
using Autofac;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Components.Android.Views;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// Android fragment for showing a webview.
    /// </summary>
    public class WebViewFragment : Fragment
    {
        /// <summary>
        /// The key to read the web url from the fragment's argument bundle.
        /// </summary>
        public const string KeyUrl = "com.valnerio.url";

        private readonly ILifetimeScope _lifetimeScope;

        private readonly NavigationService _navigationService;
        private readonly IGDPRService _gdprService;
        private MHWebView _webView;

        /// <summary>
        /// This reads the bundle on each access and returns whatever string was stored under
        /// KeyUrl.
        /// </summary>
        private string Url
        {
            get
            {
                return Arguments.GetString(KeyUrl);
            }
        }

        /// <inheritdoc />
        public WebViewFragment()
        {
            // The child scope is opened per fragment and disposed in Dispose.
            _lifetimeScope = App.Container.BeginLifetimeScope();

            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _gdprService = _lifetimeScope.Resolve<IGDPRService>();
        }

        /// <inheritdoc />
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The layout's root element is the MHWebView itself, so the inflated view is cast and
            // returned directly.
            _webView = (MHWebView)inflater.Inflate(Resource.Layout.fragment_web_view, container, false);
            _webView.LoadUrl(Url);
            _webView.SetWebChromeClient(new FileUploadWebChromeClient(Activity));
            _webView.SetWebViewClient(new ArticleLinkWebViewClient(_navigationService, _gdprService));

            return _webView;
        }

        /// <inheritdoc />
        public override void OnDestroyView()
        {
            // The web view is destroyed before base.OnDestroyView, while the fragment still holds
            // its reference.
            _webView.Destroy();

            base.OnDestroyView();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _lifetimeScope?.Dispose();
        }
    }
}
