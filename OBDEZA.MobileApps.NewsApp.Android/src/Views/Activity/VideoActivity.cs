/*
 * Shows an article's video. The article arrives as JSON in the launching intent, a shared builder
 * turns it into a player page, and a web view from the layout loads that page; the web view is
 * torn down when the activity is destroyed.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.NewsApp.Builders;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Plays the video of an article in a web view, with the player page the shared builder makes.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", HardwareAccelerated = true)]
    public class VideoActivity : BaseToolbarActivity
    {
        private ExtendedWebView _webView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivityVideo);

            var article = LifetimeScope.Resolve<IJsonParser>().ParseJson<ArticleDetailViewModel>(NavigationService.GetIntentString(this));
            var html = LifetimeScope.Resolve<IArticleDetailVideoHtmlBuilder>().CreateVideoHtml(article);

            _webView = FindViewById<ExtendedWebView>(Resource.Id.videoWebView);
            _webView.SetAppWebPreferences();
            _webView.SetWebChromeClient(new FullscreenWebChromeClient(_webView));
            // The site's domain is the base URL, so relative links in the built page resolve
            // against the site.
            _webView.LoadDataWithBaseURL(LifetimeScope.Resolve<IAppConfig>().DomainURL, html, "text/html", "UTF-8", null);
        }

        protected override void OnDestroy()
        {
            // The null check covers an OnCreate that never reached the assignment. The field is
            // cleared before base.OnDestroy so nothing keeps the destroyed view.
            _webView?.DestroyAndClean();
            _webView = null;

            base.OnDestroy();
        }
    }
}
