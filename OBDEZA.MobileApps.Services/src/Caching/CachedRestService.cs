using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;

namespace OBDEZA.MobileApps.Services.Caching
{
    /// <summary>
    /// Returns parsed models for REST calls, caching GET responses as JSON strings and serving only
    /// the cache when offline.
    /// </summary>
    public class CachedRestService<T> : ICachedRestService<T>
    {
        private readonly IConnectivity _connectivity;
        private readonly IRest _rest;
        private readonly IJsonParser _jsonParser;
        private readonly IDatalayerSerializer<T> _datalayerSerializer;
        public CachedRestService(IConnectivity connectivity,
            IRest rest,
            IJsonParser jsonParser,
            IDatalayerSerializer<T> dataLayerSerializer)
        {
            _connectivity = connectivity;
            _rest = rest;
            _jsonParser = jsonParser;
            _datalayerSerializer = dataLayerSerializer;
        }

        public ICache Cache { get; set; }

        public async Task<T> GetAsync(string requestUrl, bool authenticated,
            string contentType, int secondsToCache)
        {
            // When offline the cache is read without fetching; an entry that is missing or expired
            // yields null and ends in NoConnectionException.
            var jsonResult = _connectivity.IsConnected ?
                await Cache.GetOrFetch(requestUrl, () => _rest.GetWithRetry(requestUrl, authenticated, contentType), secondsToCache)
                : await Cache.GetOrDefault<string>(requestUrl);

            if (jsonResult == null)
            {
                //If top-level response is null then we force a connection fail so the display
                //can show a no connection but the app can continue to be used
                throw new NoConnectionException();
            }

            return ConvertJsonToViewModel(requestUrl, jsonResult);
        }

        public async Task<T> InvalidateCacheAndGetNewDataAsync(string requestUrl, bool authenticated, string contentType, int secondsToCache)
        {
            // The cache entry is removed before the fetch, so a failed fetch leaves no stale copy
            // behind.
            await Cache.Invalidate<string>(requestUrl);
            return await GetAsync(requestUrl, authenticated, contentType, secondsToCache);
        }

        public async Task<T> SendAsync(HttpMethod httpMethod, string requestUrl, object body, bool authenticated, Dictionary<string, string> headers,
            string contentType, int secondsToCache)
        {
            string jsonResult;
            // Only GET responses are keyed by URL in the cache; other methods go to the network
            // every time.
            if (httpMethod == HttpMethod.Get) // If it is Get, we can cache the results
            {
                jsonResult = _connectivity.IsConnected ?
                     await Cache.GetOrFetch(requestUrl, () => _rest.SendAsyncWithRetry<object>(requestUrl, httpMethod, body, authenticated, headers, contentType), secondsToCache)
                     : await Cache.GetOrDefault<string>(requestUrl);
            }
            else // Other than Get, we cannot cache the results
            {
                // Non-GET calls made offline fail at once with NoConnectionException instead of
                // being queued.
                jsonResult = _connectivity.IsConnected ?
                    await _rest.SendAsyncWithRetry<object>(requestUrl, httpMethod, body, authenticated, headers, contentType) :
                    throw new NoConnectionException();
            }

            if (jsonResult == null)
            {
                //If top-level response is null then we force a connection fail so the display
                //can show a no connection but the app can continue to be used
                throw new NoConnectionException();
            }

            return ConvertJsonToViewModel(requestUrl, jsonResult);
        }

        // We want to have a method for API calls that don't have a specific data model to map to.
        // Thus the use of the <Object> only below to receive the result.
        public async Task Send(HttpMethod httpMethod, string requestUrl, object body, bool authenticated, Dictionary<string, string> headers,
           string contentType, int secondsToCache)
        {
            await _rest.SendAsyncWithRetry<object>(requestUrl, httpMethod, body, authenticated, headers, contentType);
        }

        private T ConvertJsonToViewModel(string requestUrl, string jsonResponse)
        {
            try
            {
                // An empty string is a valid result here and maps to default(T); only null is
                // turned into NoConnectionException by the callers.
                if (string.IsNullOrEmpty(jsonResponse))
                {
                    return default(T);
                }

                var model = ParseJsonResponse(jsonResponse);
                _datalayerSerializer.ApplyDataLayer(model, jsonResponse);
                return model;
            }
            catch (System.Exception ex)
            {
                Logger.Error($"Error while parsing JSON Response of give type {typeof(T)} for url {requestUrl}: {ex.Message}.");
                // Invalidation is not awaited, so the bad cached JSON is dropped in the background
                // while the exception is thrown.
                Cache.Invalidate<string>(requestUrl);

                throw new InvalidJsonException(ex);
            }
        }

        /// <summary>
        /// Override to change how the JSON becomes T; the data layer is still applied to the result
        /// afterwards.
        /// </summary>
        protected virtual T ParseJsonResponse(string jsonResponse)
            => _jsonParser.ParseJson<T>(jsonResponse);
    }
}
