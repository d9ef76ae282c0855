using System;
using OBDEZA.MobileApps.NewsApp.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    /// <summary>
    /// A link is internal to the website when its host is the site's (DomainURL or
    /// MobileDomainURL). Of those, article links ("/cnt/&lt;id&gt;") open in the app.
    /// </summary>
    public class InternalHyperlinkHandler : IHyperlinkHandler
    {
        private readonly IAppConfig _appConfig;
        private readonly ArticleDetailIdUrlParser _articleIdParser = new ArticleDetailIdUrlParser();

        public InternalHyperlinkHandler(IAppConfig appConfig)
        {
            _appConfig = appConfig;
        }

        public bool IsInternalWebsiteLink(string uri)
        {
            if (!Uri.TryCreate(uri, UriKind.Absolute, out var link))
            {
                return false;
            }

            return IsHostOf(link, _appConfig.DomainURL) || IsHostOf(link, _appConfig.MobileDomainURL);
        }

        public bool IsInternalAppLink(string uri)
        {
            return IsInternalWebsiteLink(uri) && uri.Contains(ArticleDetailIdUrlParser.ArticleIdIdentifier);
        }

        /// <summary>
        /// Null for a link the app does not open itself.
        /// </summary>
        public InternalLinkAction GetInternalAppLinkAction(string uri)
        {
            if (!IsInternalAppLink(uri))
            {
                return null;
            }

            return new InternalLinkAction { LinkType = InternalLinkType.ArticleDetail, Id = _articleIdParser.GetArticleId(uri) };
        }

        private static bool IsHostOf(Uri link, string siteUrl)
        {
            return Uri.TryCreate(siteUrl, UriKind.Absolute, out var site)
                   && string.Equals(link.Host, site.Host, StringComparison.OrdinalIgnoreCase);
        }
    }
}
