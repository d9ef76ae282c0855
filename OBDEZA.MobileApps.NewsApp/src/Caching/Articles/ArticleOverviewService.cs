/*
 * Fetches an article overview through the cached REST base. After the base has parsed the JSON, it
 * drops articles without a usable ID before the result is returned.
 */
using System.Collections.Generic;
using System.Linq;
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
    public class ArticleOverviewService : CachedRestService<ArticleOverview>
    {
        /// <summary>
        /// secondsToCache defaults to 300 and, like every other dependency, is passed straight to
        /// the base.
        /// </summary>
        public ArticleOverviewService(IConnectivity connectivity,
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

        protected override ArticleOverview PerformResponseJsonParsing(string requestUrl, string jsonResponse)
        {
            var result = base.PerformResponseJsonParsing(requestUrl, jsonResponse);
            // Entries whose ArticleId is null, empty or whitespace are removed, e.g. IDs a1, blank
            // and null leave only a1. A missing Articles list becomes an empty one.
            result.Articles = result?.Articles?.Where(article => !string.IsNullOrWhiteSpace(article.ArticleId))?.ToList() ?? new List<ArticleOverviewItem>();
            return result;
        }
    }
}
