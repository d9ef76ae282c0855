/*
 * A WebView that renders live-sports content. It merges the supplied HTML into a template read
 * from the app assets and loads the result against a base URL. Each instance opens its own child
 * lifetime scope to resolve the navigation and GDPR services that the link-handling client uses,
 * and disposes that scope with the view. Touch handling stops parent views from taking over the
 * gesture.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Components.GDPR;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class LiveSportsWebView : global::Android.Webkit.WebView
    {
        private ILifetimeScope _lifetimeScope;
        private NavigationService _navigationService;
        private IGDPRService _gdprService;

        public LiveSportsWebView(Context context)
            : base(context)
        {
            Initialize();
        }

        public LiveSportsWebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public LiveSportsWebView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public LiveSportsWebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        public void Initialize()
        {
            // Each view gets its own scope, which is disposed in Dispose together with everything
            // resolved from it.
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _gdprService = _lifetimeScope.Resolve<IGDPRService>();

            // Script and DOM storage are switched on for whatever page is loaded.
            Settings.JavaScriptEnabled = true;
            Settings.DomStorageEnabled = true;
            SetWebViewClient(new LinkHandlerWebViewClient(_navigationService, _gdprService));
        }
        public void LoadContent(string contentHtml, string domainUrl)
        {
            // Null or empty content returns early and leaves the current page shown.
            if (string.IsNullOrEmpty(contentHtml))
            {
                return;
            }
            string content = string.Empty;
            // The asset template is read again on every call.
            using (var reader = new System.IO.StreamReader(Context.Assets.Open("livesports-app.html")))
            {
                content = reader.ReadToEnd();
            }
            var htmlText = OBDEZA.MobileApps.Utilities.Helpers.HtmlHelper.LiveSportsWithContent(content, contentHtml, domainUrl);
            // domainUrl is the base URL, so relative links in the page resolve against it. No
            // history URL is given.
            LoadDataWithBaseURL(domainUrl, htmlText, "text/html", "utf-8", null);
        }

        /// <summary>
        /// Reporting scrollable in every direction makes parents treat this view as scrollable.
        /// </summary>
        public override bool CanScrollHorizontally(int direction)
        {
            return true;
        }

        public override bool CanScrollVertically(int direction)
        {
            return true;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Stops ancestors from intercepting this touch and the rest of the gesture, then lets
            // the WebView handle it.
            RequestDisallowInterceptTouchEvent(true);
            return base.OnTouchEvent(e);
        }

        protected override void Dispose(bool disposing)
        {
            _lifetimeScope?.Dispose();

            base.Dispose(disposing);
        }
    }
}
