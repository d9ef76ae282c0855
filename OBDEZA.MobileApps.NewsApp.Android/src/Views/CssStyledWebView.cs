/*
 * Wraps article HTML in the content.html asset template and fills in the preroll, environment and
 * brand placeholders. It then loads the result against a base URL, running it first through a
 * consent helper when social-media embeds are not approved. Empty or null content hides the view
 * instead of loading anything.
 */
using System.IO;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Components.GDPR;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public sealed class CssStyledWebView : MHWebView
    {
        private readonly IAppConfig _appConfig;

        public CssStyledWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _appConfig = App.Container.Resolve<IAppConfig>();
            // CompatibilityMode relaxes the blocking of insecure http sub-resources on secure
            // pages in the way a browser does.
            Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;
        }

        public void LoadContent(string contentHtml, string domainUrl, string cdnUrl, HtmlCssConfiguration cssConfiguration, string prerollUrl, IGDPRUserContractService gdprUserContractService)
        {
            if(string.IsNullOrEmpty(contentHtml))
            {
                // Gone removes the view from layout; the next non-empty call makes it visible
                // again.
                Visibility = ViewStates.Gone;
                return;
            }

            Visibility = ViewStates.Visible;

            string contentTemplate;
            // The template is read again from the assets on every call.
            using (var streamReader = new StreamReader(Context.Assets.Open("content.html")))
            {
                contentTemplate = streamReader.ReadToEnd();
            }

            var html = HtmlHelper.HtmlWithContent(contentTemplate, contentHtml, cdnUrl, cssConfiguration);

            // If HtmlWithContent returns null, html stays null through all three replacements.
            html = html?.Replace("%%prerollUrl%%",  prerollUrl);
            html = html?.Replace("%%environment%%", _appConfig.Environment.ToFullTextEnvironment());
            html = html?.Replace("%%mhpaper%%", _appConfig.BrandName);

            if (!gdprUserContractService.SocialMediaEmbedsApproved)
            {
                html = HtmlHelper.SocialConsentHelper(html);
            }

            // Relative links and resources in the page resolve against domainUrl.
            LoadDataWithBaseURL(domainUrl, html, "text/html", "utf-8", null);
        }
    }
}
