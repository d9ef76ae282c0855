/*
 * Adds an in-memory cache, keyed by the final request URL, in front of RestService for GET
 * requests, while other methods go straight to the base send. When the device is online, a cached
 * string is returned, or the base send runs under the given policy and its result is stored for
 * _secondsToCache seconds. When offline, only a cached value can be returned.
 * InvalidateCacheAndGetNewDataAsync drops the entry for a URL and then issues the GET again, which
 * refills the cache.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Polly;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.Services.Network
{
    public class CachedRestService<TModel> : RestService<TModel>, ICachedRestService<TModel>
    {
        /// <summary>
        /// Cache lifetime in seconds; the constructor default of 300 keeps a response for five
        /// minutes.
        /// </summary>
        private readonly int _secondsToCache;
        private readonly IMemoryCache _cache;

        public CachedRestService(
            IConnectivity connectivity,
            IHttpClientFactory httpClientFactory,
            IHttpRequestTracker requestTracker,
            IRetryPolicyProvider retryPolicyProvider,
            IJsonParser jsonParser,
            RequestBuilder.Factory requestBuilderFactory,
            IMemoryCache cache,
            IAppConfig appConfig,
            IAuthenticationService authenticationService,
            int secondsToCache = 300)
            : base(connectivity, httpClientFactory, requestTracker, retryPolicyProvider, jsonParser, requestBuilderFactory, appConfig, authenticationService)
        {
            _secondsToCache = secondsToCache;
            _cache = cache;
        }

        /// <summary>
        /// BuildRequest yields the same URL, including any query parameters that RequestBuilder
        /// appends, that SendRequest uses as its cache key, so the invalidation hits the entry the
        /// following Get would read.
        /// </summary>
        public async Task<TModel> InvalidateCacheAndGetNewDataAsync(string requestUrl, bool authenticated = false)
        {
            // _cache is null only when the constructor received a null cache.
            if(_cache == null)
            {
                throw new NullReferenceException("Trying to use cache on non cached restservice (IRest). Create a dependency on ICachedRestService instead");
            }
            
            var requestBuilder = BuildRequest(requestUrl, authenticated);

            await _cache.Invalidate<string>(requestBuilder.Url).ConfigureAwait(false);

            return await this.Get(requestBuilder, authenticated).ConfigureAwait(false);
        }

        protected override async Task<string> SendRequest(RequestBuilder requestBuilder, IAsyncPolicy policy)
        {
            try
            {
                //we can cache only get requests
                if (requestBuilder.Method != HttpMethod.Get)
                {
                    return await base.SendRequest(requestBuilder, policy).ConfigureAwait(false);
                }

                // Offline, GetOrDefault returns whatever is cached for the URL, and nothing is
                // fetched.
                var response = _connectivity.IsConnected
                                   ? await _cache.GetOrFetch(requestBuilder.Url, async () => await base.SendRequest(requestBuilder, policy).ConfigureAwait(false),  _secondsToCache)
                                   : await _cache.GetOrDefault<string>(requestBuilder.Url);

                // A null result, whether from an offline miss or a fetch that yielded null, is
                // reported as a lost connection.
                if (response == null)
                {
                    throw new NoConnectionException();
                }

                return response;
            }
            catch (Exception)
            {
                // On any failure, the cache is asked to invalidate this URL before the original
                // exception is rethrown unchanged.
                await _cache.Invalidate<TModel>(requestBuilder.Url).ConfigureAwait(false);

                throw;
            }
        }
    }
}
