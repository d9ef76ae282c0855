/*
 * Classifies a universal link by sending only its path and query to the navigation API's hyperlink
 * lookup. It then puts the complete link back on the answer as FullUrl. Handle is virtual, so
 * subclasses can rewrite the link before calling it.
 */
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class DefaultUniversalLinkHandlerStrategy : IUniversalLinkHandlerStrategy
    {
        private readonly INavigationApiService _navigationApiService;

        public DefaultUniversalLinkHandlerStrategy(INavigationApiService navigationApiService)
        {
            _navigationApiService = navigationApiService;
        }

        public virtual async Task<HyperlinkTypeInformation> Handle(Uri uri)
        {
            var hyperlinkTypeInfo = await _navigationApiService.GetHyperlinkTypeInformationForRelativeUrl(uri.PathAndQuery).ConfigureAwait(false);
            // The API never sees scheme or host, so FullUrl is the only place the absolute link
            // survives.
            hyperlinkTypeInfo.FullUrl = uri;
            return hyperlinkTypeInfo;
        }
    }
}
