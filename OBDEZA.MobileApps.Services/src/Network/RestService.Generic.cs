/*
 * Performs typed HTTP calls. Each public method creates a RequestBuilder, picks a Polly policy,
 * sends through SendRequest, and parses the body as TModel. GET and POST also pass the raw
 * response to DatalayerSerializer, while DELETE does not. ExecuteRequest sends on one HttpClient
 * created in the constructor: it maps 403 and other error statuses to exceptions, and after
 * authenticated calls it hands the response's SSO cookie back to the authentication service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Polly;

namespace OBDEZA.MobileApps.Services.Network
{
    public partial class RestService<TModel> : IRest<TModel>
    {
        protected readonly IConnectivity _connectivity;
        protected readonly IJsonParser _jsonParser;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IHttpRequestTracker _requestTracker;
        private readonly IRetryPolicyProvider _retryPolicyProvider;
        private readonly IAppConfig _appConfig;
        private readonly IAuthenticationService _authenticationService;
        /// <summary>
        /// Created once through BuildCookieLessClient and reused for every request of this
        /// instance; RequestBuilder sets the Cookie header explicitly on each message.
        /// </summary>
        private readonly HttpClient _client;
        
        private readonly RequestBuilder.Factory _requestBuilderFactory;

        public RestService(
            IConnectivity connectivity,
            IHttpClientFactory httpClientFactory,
            IHttpRequestTracker requestTracker,
            IRetryPolicyProvider retryPolicyProvider,
            IJsonParser jsonParser,
            RequestBuilder.Factory requestBuilderFactory,
            IAppConfig appConfig,
            IAuthenticationService authenticationService)
        {
            _retryPolicyProvider = retryPolicyProvider;
            _connectivity = connectivity;
            _requestTracker = requestTracker;
            _jsonParser = jsonParser;
            _requestBuilderFactory = requestBuilderFactory;
            _appConfig = appConfig;
            _authenticationService = authenticationService;
            _httpClientFactory = httpClientFactory;
            _client = _httpClientFactory.BuildCookieLessClient();
        }

        /// <summary>
        /// BuildRequest makes a GET with the given Accept type and authentication flag, and marks
        /// it no-cache.
        /// </summary>
        public async Task<TModel> Get(string requestUrl, bool authenticated = false, string contentType = "application/json", bool retry = true)
        {
            var requestBuilder = BuildRequest(requestUrl, authenticated, contentType);

            return await this.Get(requestBuilder, retry).ConfigureAwait(false);
        }

        /// <summary>
        /// Steps run in a fixed order: the policy is chosen first, then SendRequest (overridable,
        /// as the caching subclass does), then parsing, and finally DatalayerSerializer receives
        /// both the model and the raw response.
        /// </summary>
        protected async Task<TModel> Get(RequestBuilder requestBuilder, bool retry = true)
        {
            Logger.Trace("Get Request: " + requestBuilder.Url);

            IAsyncPolicy policy = GetPolicy(requestBuilder, retry);
            string response = await this.SendRequest(requestBuilder, policy).ConfigureAwait(false);
            
            var viewModel = PerformResponseJsonParsing(requestBuilder.Url, response);
            new DatalayerSerializer<TModel>().ApplyDataLayer(viewModel, response);

            return viewModel;
        }
        
        public async Task<TModel> Post<TInputModel>(string requestUrl, TInputModel model, bool authenticated = true, bool retry = false, Dictionary<string, string> httpRequestHeaders = null)
        {
            Logger.Trace("Post Request: " + requestUrl);

            // A null httpRequestHeaders adds no headers.
            RequestBuilder requestBuilder = _requestBuilderFactory(HttpMethod.Post, requestUrl)
                                                .SetHeaders(httpRequestHeaders);
            requestBuilder.Authenticated = authenticated;
            requestBuilder.Model = model;

            // POST never uses the default retry policy; only the authentication policy is wrapped
            // in when authenticated.
            IAsyncPolicy policy = GetPolicy(requestBuilder, retry: false);
            string response = await this.SendRequest(requestBuilder, policy).ConfigureAwait(false);
            
            var viewModel = PerformResponseJsonParsing(requestBuilder.Url, response);
            new DatalayerSerializer<TModel>().ApplyDataLayer(viewModel, response);
            
            return viewModel;
        }

        public async Task<TModel> Delete<TInputModel>(string requestUrl, TInputModel model, bool authenticated)
        {
            Logger.Trace("Delete Request: " + requestUrl);

            RequestBuilder requestBuilder = _requestBuilderFactory(HttpMethod.Delete, requestUrl);
            requestBuilder.Model = model;
            requestBuilder.Authenticated = authenticated;

            IAsyncPolicy policy = GetPolicy(requestBuilder, retry: false);

            string response = await this.SendRequest(requestBuilder, policy).ConfigureAwait(false);

            // The result goes back without the DatalayerSerializer step that Get and Post apply.
            var viewModel = PerformResponseJsonParsing(requestUrl, response);
            return viewModel;
        }

        protected RequestBuilder BuildRequest(string requestUrl, bool authenticated = false, string contentType = "application/json")
        {
            RequestBuilder request = _requestBuilderFactory(HttpMethod.Get, requestUrl);
            request.ContentType = contentType;
            request.Authenticated = authenticated;
            // Asks servers and intermediaries not to serve a stored response.
            request.SetHeader("Cache-Control", "no-cache");

            return request;
        }

        /// <summary>
        /// With retry, the default retry policy for the URL is used; otherwise a no-op policy. For
        /// authenticated requests, Policy.WrapAsync(policy, authenticationPolicy) makes the retry
        /// or no-op policy the outer layer and the authentication retry the inner one around each
        /// call.
        /// </summary>
        private IAsyncPolicy GetPolicy(RequestBuilder requestBuilder, bool retry)
        {
            IAsyncPolicy policy = retry ? _retryPolicyProvider.GetDefaultRetryPolicy(requestBuilder.Url)
                                   : _retryPolicyProvider.GetNoOPolicy();

            if (requestBuilder.Authenticated)
            {
                IAsyncPolicy authenticationPolicy = _retryPolicyProvider.GetAuthenticationRetryPolicy(requestBuilder.Url);
                policy = Policy.WrapAsync(policy, authenticationPolicy);
            }

            return policy;
        }

        private async Task<string> ExecuteRequest(RequestBuilder requestBuilder)
        {
            // Fails fast before any message is built or tracked.
            if (!_connectivity.IsConnected)
            {
                throw new NoConnectionException();
            }

            var requestMessage = requestBuilder.Build();
            // Tracking starts only after Build succeeds, so a request that fails to build is never
            // recorded.
            _requestTracker.RequestStarted(requestBuilder.Url);

            using (HttpResponseMessage httpResponse = await _client.SendAsync(requestMessage).ConfigureAwait(false))
            {

				// 403 is checked before the general status check so it surfaces as
				// ApiForbiddenException; any other non-2xx status, such as 500, becomes
				// ApiRequestException carrying that code.
				if (httpResponse.StatusCode == HttpStatusCode.Forbidden)
                {
                    throw new ApiForbiddenException(HttpStatusCode.Forbidden);
                }

                if (!httpResponse.IsSuccessStatusCode)
                {
                    throw new ApiRequestException(httpResponse.StatusCode);
                }

				// Only successful authenticated responses update the stored SSO cookie.
				if (requestBuilder.Authenticated)
				{
    				SaveSsoTokenFromHeaders(httpResponse.Headers);                
				}

                // The body is read inside the using block, before the response is disposed.
                return await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// On InvalidJsonException, the URL, the exception type and the raw JSON are logged, the
        /// request is marked as ended with an error, and the exception is rethrown. Other
        /// exceptions pass through untouched.
        /// </summary>
        protected virtual TModel PerformResponseJsonParsing(string requestUrl, string jsonResponse)
        {
            try
            {
                return _jsonParser.ParseJson<TModel>(jsonResponse);
            }
            catch (InvalidJsonException e)
            {
                var jsonData = new Dictionary<string, object>
                {
                    { "requestUrl", requestUrl },
                    { "ExceptionType", e.GetType().ToString() },
                    { "json", jsonResponse },
                };

                Logger.Trace(e, e.Message, jsonData);
                _requestTracker.RequestEnded(RequestResultState.Error, requestUrl);
                throw;
            }
        }
        
		/// <summary>
		/// Collects the cookies the response sets for DomainURL into a CookieContainer and passes
		/// it to UpdateSsoCookie.
		/// </summary>
		private void SaveSsoTokenFromHeaders(HttpResponseHeaders headers)
		{
			System.Net.CookieContainer cookieContainer = headers.GetSsoCookieContainerForDomain(_appConfig.DomainURL);

			_authenticationService.UpdateSsoCookie(cookieContainer);
		}
    }
}
