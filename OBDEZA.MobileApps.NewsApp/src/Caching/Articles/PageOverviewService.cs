/*
 * Builds a page overview from a cached REST response by parsing the same JSON twice: once by the
 * base into PageOverview, and once with WidgetListConverter to obtain the widget list.
 */
using OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.Network;
using static OBDEZA.MobileApps.Services.Network.RequestBuilder;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;
using System.Net.Http;

namespace OBDEZA.MobileApps.NewsApp.Caching.Articles
{
    public class PageOverviewService : CachedRestService<PageOverview>
    {
        /// <summary>
        /// The default of 300 seconds and every dependency go straight to the base.
        /// </summary>
        public PageOverviewService(IConnectivity connectivity, 
                IHttpClientFactory httpClientFactory,
                IHttpRequestTracker requestTracker,
                IRetryPolicyProvider retryPolicyProvider, 
                IJsonParser jsonParser,
                Factory requestFactory,
                IMemoryCache memoryCache, 
                IAppConfig appConfig, 
                IAuthenticationService authenticationService, 
                int secondsToCache = 300) 
                : base(connectivity, httpClientFactory, requestTracker, retryPolicyProvider, jsonParser, requestFactory, memoryCache, appConfig, authenticationService, secondsToCache)
        {
        }

        protected override PageOverview PerformResponseJsonParsing(string requestUrl, string jsonResponse)
        {
            var pageOverview = base.PerformResponseJsonParsing(requestUrl, jsonResponse);
            // The second parse reads the raw response into WidgetMapping, so widgets come from the
            // converter rather than from the base parse.
            var wrapper = _jsonParser.ParseJson<WidgetMapping>(jsonResponse, new WidgetListConverter());
            // Any widgets set by the base parse are replaced.
            pageOverview.Widgets = wrapper.Widgets;
            return pageOverview;
        }
    }
}
