/*
 * Sends the app's HTTP requests through the Client of BaseHttpClientService. Each request URL is
 * enriched by IRequestUrlBuilder and checked to be absolute, the call fails with
 * NoConnectionException when offline, and the request is reported as started and ended to
 * IHttpRequestTracker. Each request gets Accept, AppVersion and Cookie headers; GETs also send
 * no-cache, while sends carry the model as a JSON body with nulls left out. Status 403, 404 and
 * 400 become specific exceptions and other failures come from
 * HttpResponseMessage.EnsureSuccessStatusCode. Retries use Polly policies from
 * IRetryPolicyProvider: authenticated GETs get the authentication policy and SendAsyncWithRetry
 * the default one.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network.Handlers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Network;
using Newtonsoft.Json;
using Polly;

namespace OBDEZA.MobileApps.Services.Network
{
    public class RestService : BaseHttpClientService, IRest
    {
        private readonly IRetryPolicyProvider _retryPolicyProvider;
        private readonly IConnectivity _connectivity;
        private readonly IRequestUrlBuilder _requestUrlBuilder;
        /// <summary>
        /// Lazy, so the authentication service is resolved only when cookies are added or a 403 is
        /// logged.
        /// </summary>
        private readonly Lazy<IAuthenticationService> _authenticationService;
        private readonly IHttpRequestTracker _requestTracker;
        private readonly IAppConfig _appConfig;
        private IDeviceInformation _deviceInfo;
        private JsonSerializerSettings _jsonSerializerSettings;

        public RestService(
            IConnectivity connectivity,
            IHttpClientFactory httpClientFactory,
            IRequestUrlBuilder requestUrlBuilder,
            Lazy<IAuthenticationService> authenticationService,
            IHttpRequestTracker requestTracker,
            IRetryPolicyProvider retryPolicyProvider,
              IAppConfig appConfig,
            IDeviceInformation deviceInfo) : base(httpClientFactory)
        {
            _retryPolicyProvider = retryPolicyProvider;
            _connectivity = connectivity;
            _requestUrlBuilder = requestUrlBuilder;
            _authenticationService = authenticationService;
            _requestTracker = requestTracker;
            _appConfig = appConfig;
            _deviceInfo = deviceInfo;
            EnableGzipCompression = true;
        }

        public RestService(
            IMessageHandlerFactory messageHandlerFactory,
            IConnectivity connectivity,
            IHttpClientFactory httpClientFactory,
            IRequestUrlBuilder requestUrlBuilder,
            Lazy<IAuthenticationService> authenticationService,
            IHttpRequestTracker requestTracker,
            IRetryPolicyProvider retryPolicyProvider,
            IAppConfig appConfig,
            IDeviceInformation deviceInfo)
            : base(messageHandlerFactory, httpClientFactory)
        {
            _retryPolicyProvider = retryPolicyProvider;
            _connectivity = connectivity;
            _requestUrlBuilder = requestUrlBuilder;
            _authenticationService = authenticationService;
            _requestTracker = requestTracker;
            _appConfig = appConfig;
            _deviceInfo = deviceInfo;
            EnableGzipCompression = true;
        }

        /// <summary>
        /// Built on first use and cached; with NullValueHandling.Ignore a model { Name = "a", Id =
        /// null } is sent as {"Name":"a"}; virtual so a subclass can supply other settings.
        /// </summary>
        protected virtual JsonSerializerSettings JsonSerializerSettings => _jsonSerializerSettings ?? (_jsonSerializerSettings = new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });

        /// <summary>
        /// Only authenticated calls get a retry policy; an unauthenticated call is a single attempt
        /// despite the method name.
        /// </summary>
        public Task<string> GetWithRetry(string requestUrl, bool authenticated, string contentType)
        {
            // Runs once, before any policy, so a malformed URL throws at once and is never
            // retried.
            var sanitizedUrl = EnrichAndValidate(requestUrl);

            // Attempt to refresh the user's session only if the user is authenticated (authenticated boolean is true).
            if (authenticated == true)
            {
                // Create the retries policy.
                var policy = _retryPolicyProvider.GetAuthenticationRetryPolicy(sanitizedUrl);

                // Wrap the inner API call by the retry policy.
                return policy.ExecuteAsync(async () => await GetWithRetryInternal(sanitizedUrl, authenticated, contentType).ConfigureAwait(false));
            }
            else
            {
                // Otherwise make the API call normally.
                return GetWithRetryInternal(sanitizedUrl, authenticated, contentType);
            }
        }

        private async Task<string> GetWithRetryInternal(string requestUrl, bool authenticated, string contentType)
        {
            // Each policy attempt calls GetAndReadResponse again, which builds a fresh
            // HttpRequestMessage; HttpClient will not send the same message instance twice.
            return await GetAndReadResponse(requestUrl, authenticated, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// NoConnectionException is rethrown untouched because it is raised before RequestStarted,
        /// leaving nothing to end; other errors are reported as Error, logged with the caller's
        /// original URL and rethrown.
        /// </summary>
        public async Task<string> GetWithoutRetry(string requestUrl, bool authenticated, string contentType)
        {
            var sanitized = EnrichAndValidate(requestUrl);

            try
            {
                return await GetAndReadResponse(sanitized, authenticated, contentType).ConfigureAwait(false);
            }
            catch (NoConnectionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                // The tracker is given the enriched URL, the same key the request was started
                // under.
                _requestTracker.RequestEnded(RequestResultState.Error, sanitized);
                Logger.Warning(exc, "GetAndReadResponse ", new Dictionary<string, object> { { "requestUrl", requestUrl }, { "ExceptionType", exc.GetType().ToString() } });
                throw;
            }
        }

        /// <summary>
        /// Checks connectivity first, so an offline call never creates a tracker entry; if
        /// SendAsync throws on the GetWithRetry path nothing here ends the entry and the tracker's
        /// timer later reports it as a timeout.
        /// </summary>
        private async Task<string> GetAndReadResponse(string requestUrl, bool authenticated, string contentType)
        {
            if (!_connectivity.IsConnected)
            {
                throw new NoConnectionException();
            }

            _requestTracker.RequestStarted(requestUrl);

            var request = new HttpRequestMessage(HttpMethod.Get, requestUrl);

            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(contentType));
            request.Headers.Add("Cache-Control", "no-cache");
            AddAppVersionToHeader(request);

            if (authenticated)
            {
                // append cookies
                AppendDomainCookies(request);
            }
            else
            {
                // Both branches set a Cookie header; unauthenticated requests get an empty one.
                request.Headers.TryAddWithoutValidation("Cookie", string.Empty);
            }

            using (var httpResponse = await Client.SendAsync(request).ConfigureAwait(false))
            {
                // Throws for a failing status before the body is read, so Success is never
                // reported for that response.
                EnsureSuccessStatusCode(httpResponse, requestUrl);

                string responseContent;
                try
                {
                    responseContent = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, requestUrl);
                    // A body that fails to read is logged and returned as null, which
                    // JsonRestService treats as blank and turns into default(TModel).
                    responseContent = null;
                }


                // Reported even when reading the body failed, since that failure is caught above.
                _requestTracker.RequestEnded(RequestResultState.Success, requestUrl);

                return responseContent;
            }
        }

        /// <summary>
        /// Takes the current user's cookies for DomainURL and keeps the last value for a repeated
        /// name; cookies a=1, b=2, a=3 give a header holding "a=3;" and "b=2;" with no spaces.
        /// </summary>
        private void AppendDomainCookies(HttpRequestMessage request)
        {
            var user = _authenticationService.Value.CurrentUser;

            if (user?.Cookies != null)
            {
                var domainURI = new Uri(_appConfig.DomainURL);
                var cookies = user.Cookies.GetCookies(domainURI);
                var cookieDictionary = new Dictionary<string, string>();

                foreach (Cookie cookie in cookies)
                {
                    if (!cookieDictionary.ContainsKey(cookie.Name))
                    {
                        cookieDictionary.Add(cookie.Name, cookie.Value);
                    }
                    else
                    {
                        cookieDictionary[cookie.Name] = cookie.Value;
                    }
                }

                var cookieStr = new StringBuilder();
                foreach (var kvp in cookieDictionary)
                {
                    cookieStr.Append($"{kvp.Key}={kvp.Value};");
                }

                request.Headers.TryAddWithoutValidation("Cookie", cookieStr.ToString());
            }
            else
            {
                // No user or no cookie container gives the same empty Cookie header as an
                // unauthenticated call.
                request.Headers.TryAddWithoutValidation("Cookie", string.Empty);
            }
        }

        /// <summary>
        /// The policy is chosen by the enriched URL, but each attempt passes the caller's original
        /// URL because SendAsync enriches it itself, so the URL is enriched once per attempt.
        /// </summary>
        public async Task<string> SendAsyncWithRetry<TInputModel>(string requestUrl, HttpMethod httpMethod, TInputModel model, bool authenticated, Dictionary<string, string> httpRequestHeaders, string contentType)
        {
            var sanitizedUrl = EnrichAndValidate(requestUrl);
            var policy = _retryPolicyProvider.GetDefaultRetryPolicy(sanitizedUrl);

            return await policy.ExecuteAsync(async () => await SendAsync(requestUrl, httpMethod, model, authenticated, httpRequestHeaders, contentType));
        }

        public async Task<string> SendAsync<TInputModel>(string requestUrl, HttpMethod httpMethod, TInputModel model, bool authenticated, Dictionary<string, string> httpRequestHeaders, string contentType)
        {
            var request = new HttpRequestMessage(httpMethod, requestUrl);
            if (httpRequestHeaders != null)
            {
                foreach (var key in httpRequestHeaders.Keys)
                {
                    // Headers.Add validates names and values, so a header that belongs on content,
                    // such as Content-Type, throws here.
                    request.Headers.Add(key, httpRequestHeaders[key]);
                }
            }

            return await SendAsync(request, httpMethod, model, authenticated, contentType);
        }

        /// <summary>
        /// Order matters: enrich and rewrite the URI, check connectivity, start tracking, set
        /// headers, serialize, send, check the status and report success. Unlike the GET path, no
        /// Cache-Control header is sent.
        /// </summary>
        public async Task<string> SendAsync<TInputModel>(HttpRequestMessage request, HttpMethod httpMethod, TInputModel model, bool authenticated, string contentType = "application/json")
        {
            try
            {
                var sanitizedUrl = EnrichAndValidate(request.RequestUri.ToString());
                // The request is rewritten so the sent URI carries the enrichment parameters.
                request.RequestUri = new Uri(sanitizedUrl);

                if (!_connectivity.IsConnected)
                {
                    // Thrown inside the try, so the general catch reports Error for a URL that was
                    // never started; it is not in flight, so normally nothing is shown.
                    throw new NoConnectionException();
                }

                _requestTracker.RequestStarted(sanitizedUrl);

                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(contentType));
                AddAppVersionToHeader(request);

                if (authenticated)
                {
                    // append cookies
                    AppendDomainCookies(request);
                }
                else
                {
                    request.Headers.TryAddWithoutValidation("Cookie", string.Empty);
                }

                // A null model serializes to the literal body null.
                string json = JsonConvert.SerializeObject(model, JsonSerializerSettings);
                request.Content = new StringContent(json, Encoding.UTF8, contentType);
                using (var httpResponse = await Client.SendAsync(request).ConfigureAwait(false))
                {
                    EnsureSuccessStatusCode(httpResponse, request.RequestUri.ToString());

                    // Success is reported before the body is read; a later read failure reaches
                    // the catch, whose Error report finds the entry gone and shows nothing.
                    _requestTracker.RequestEnded(RequestResultState.Success, request.RequestUri.ToString());

                    var responseContent = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    Logger.Trace($"Get Request responseContent: {request.RequestUri.ToString()}", new Exception());
                    return responseContent;
                }
            }
            catch (WebException wex)
            {
                _requestTracker.RequestEnded(RequestResultState.Error, request.RequestUri.ToString());

                var message =
                    new StringBuilder()
                        .AppendLine($"WebException HttpMethod: {httpMethod}")
                        .AppendLine($"WebException URL: {request.RequestUri.ToString()}")
                        .AppendLine($"WebException Response Status: {wex.Response?.GetResponseStream()?.ReadAllText()}")
                        .AppendLine($"WebException Content: {request.Content?.ReadAsStringAsync()}")
                        .AppendLine($"WebException Status: {wex.Status}")
                        .AppendLine($"WebException Message: {wex.Message}")
                        .AppendLine($"WebException StackTrace: {wex.StackTrace}");

                Logger.Warning(message.ToString());

                //log the non-authenticated call to the Membership/IsMemberSessionActive (this call will return 401 for a not logged in user)
                // Handles the expected 401 from the session check for a user who is not logged in.
                if (wex.Response != null && wex.Response.GetResponseStream() != null)
                {
                    using (var reader = new System.IO.StreamReader(wex.Response.GetResponseStream()))
                    {
                        Logger.Error($"wex.Status = {wex.Status}; wex.Response = {reader.ReadToEnd()}", new Exception());
                    }
                }

                // A bare throw rethrows the WebException with its original stack trace.
                throw;
            }
            catch (Exception exc)
            {
                // Also catches ApiForbidden, ApiNotFound, BadRequest, NoConnection and
                // MalformedUrl exceptions; for these the entry is already removed or was never
                // added, so this second report normally shows nothing.
                _requestTracker.RequestEnded(RequestResultState.Error, request.RequestUri.ToString());

                var message =
                    new StringBuilder()
                        .AppendLine($"Exception HttpMethod: {httpMethod}")
                        .AppendLine($"Exception URL: {request.RequestUri.ToString()}")
                        .AppendLine($"Exception Content: {request.Content?.ReadAsStringAsync()}")
                        .AppendLine($"Exception Message: {exc.Message}")
                        .AppendLine($"Exception StackTrace: {exc.StackTrace}");

                Logger.Warning(message.ToString());

                throw;
            }
        }

        /// <summary>
        /// Each mapped status reports Error before throwing, which shows ReConnecting to the
        /// presenters; other non-success codes such as 500 throw HttpRequestException without a
        /// report here and are reported by the callers' catch blocks.
        /// </summary>
        private void EnsureSuccessStatusCode(HttpResponseMessage httpResponse, string requestUrl)
        {
            switch (httpResponse.StatusCode)
            {
                case HttpStatusCode.Forbidden:
                    LogApiForbidden(requestUrl);
                    _requestTracker.RequestEnded(RequestResultState.Error, requestUrl);
                    throw new ApiForbiddenException(httpResponse.StatusCode);
                case HttpStatusCode.NotFound:
                    _requestTracker.RequestEnded(RequestResultState.Error, requestUrl);
                    throw new ApiNotFoundException(requestUrl);
                case HttpStatusCode.BadRequest:
                    _requestTracker.RequestEnded(RequestResultState.Error, requestUrl);
                    throw new BadRequestException();
            }
            httpResponse.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// The current user is added to the log entry when someone is signed in.
        /// </summary>
        private void LogApiForbidden(string requestUrl)
        {
            var user = _authenticationService.Value.CurrentUser;
            if (user != null)
            {
                Logger.Error("ApiForbiddenException - Unable to call given URL.", requestUrl, user);
            }
            else
            {
                Logger.Error("ApiForbiddenException - Unable to call given URL. No authenticated user was used.", requestUrl);
            }
        }

        /// <summary>
        /// Runs before the connectivity check and before RequestStarted; a failed URL is reported
        /// as Error, which normally shows nothing because it was never tracked, and then
        /// MalformedUrlException is thrown.
        /// </summary>
        private string EnrichAndValidate(string requestUrl)
        {
            var enrichedUrl = _requestUrlBuilder.Enrich(requestUrl);
            var isValidUri = Uri.IsWellFormedUriString(enrichedUrl, UriKind.Absolute);
            if (!isValidUri)
            {
                Logger.Warning("not a well formed URI", enrichedUrl);
                _requestTracker.RequestEnded(RequestResultState.Error, enrichedUrl);
                throw new MalformedUrlException(enrichedUrl);
            }
            return enrichedUrl;
        }

        private void AddAppVersionToHeader(HttpRequestMessage request)
        {
            // Android sends AppVersionName, and every other platform sends AppVersionCode.
            request.Headers.Add("AppVersion", _deviceInfo.DevicePlatform == DevicePlatform.android ? _deviceInfo.AppVersionName : _deviceInfo.AppVersionCode);
        }
    }
}
