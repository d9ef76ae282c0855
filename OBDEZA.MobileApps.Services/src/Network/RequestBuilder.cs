/*
 * Assembles one HttpRequestMessage. The constructor checks the method and URL and, for URLs under
 * the configured API base, appends app and device-format query parameters. Custom headers
 * accumulate through chainable setters. Build then copies those headers, adds Accept, AppVersion
 * and a Cookie header, and serializes Model to UTF-8 JSON with null properties left out.
 * ContentType, Model and Authenticated are read only when Build runs, so they must be set before
 * it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using OBDEZA.MobileApps.Utilities.Network;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Network
{
    public class RequestBuilder 
    {
        private readonly IAppConfig _appConfig;
        private readonly IDeviceInformation _deviceInfo;
        private readonly Lazy<IAuthenticationService> _authenticationService;
        private readonly IJsonParser _jsonParser;
        /// <summary>
        /// Written through the indexer, so a repeated key keeps its last value.
        /// </summary>
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        /// <summary>
        /// Omits null-valued properties from the serialized request body.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        /// <summary>
        /// Lets callers create a builder from just a method and URL; the other constructor
        /// arguments come from whatever supplies the delegate.
        /// </summary>
        public delegate RequestBuilder Factory(HttpMethod method, string url);

        public HttpMethod Method { get; }
        public string Url { get; }
        public string ContentType { get; set; } = "application/json";
        /// <summary>
        /// Write-only from outside; only SetContent reads it.
        /// </summary>
        public object Model { private get; set; }
        public bool Authenticated { get; set; }

        public RequestBuilder(
            IAppConfig appConfig,
            IDeviceInformation deviceInfo,
            Lazy<IAuthenticationService> authenticationService,
            IJsonParser jsonParser,
            HttpMethod method,
            string url)
        {
            _appConfig = appConfig;
            _deviceInfo = deviceInfo;
            _authenticationService = authenticationService;
            _jsonParser = jsonParser;

            // A null method, or a null or empty URL, throws before any URL processing.
            if (method == null || string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException();
            }

            this.Method = method;
            // GetUrl reads _appConfig and _deviceInfo, so those fields must be assigned first.
            this.Url = GetUrl(url);
        }

        public HttpRequestMessage Build()
        {
            var requestMessage = new HttpRequestMessage(Method, Url);
            SetHeaders(requestMessage);
            SetContent(requestMessage);

            return requestMessage;
        }

        public RequestBuilder SetHeaders(Dictionary<string, string> headers)
        {
            if (headers == null)
            {
                return this;
            }

            foreach (KeyValuePair<string, string> header in headers)
            {
                SetHeader(header.Key, header.Value);
            }

            return this;
        }

        public RequestBuilder SetHeader(string key, string value)
        {
            _headers[key] = value;
            return this;
        }

        private string GetUrl(string requestUrl)
        {
            // Query parameters are added only when an application code is configured and the URL
            // starts with ApiBaseURL, compared case-insensitively. The added values are app and
            // deviceformat: "mobile" on a phone, otherwise "tablet". Any other URL passes through
            // unchanged.
            string url = string.IsNullOrEmpty(_appConfig.ApiApplicationCode) || string.IsNullOrEmpty(requestUrl) || !requestUrl.StartsWith(_appConfig.ApiBaseURL, StringComparison.OrdinalIgnoreCase)
                             ? requestUrl
                             : new QueryStringBuilder(requestUrl)
                                 .Append("app", _appConfig.ApiApplicationCode)
                                 .Append("deviceformat", _deviceInfo.IsPhone ? "mobile" : "tablet")
                                 .ToString();

            // Relative URLs such as "/api/items" fail this check, are logged, and raise
            // MalformedUrlException.
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                Logger.Warning("not a well formed URI", url);
                throw new MalformedUrlException(url);
            }

            return url;
        }

        private void SetHeaders(HttpRequestMessage message)
        {
            foreach (var header in _headers)
            {
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(this.ContentType));
            // Android sends the version name; every other platform sends the version code.
            message.Headers.Add("AppVersion", _deviceInfo.DevicePlatform == DevicePlatform.android ? _deviceInfo.AppVersionName : _deviceInfo.AppVersionCode);

            // Session cookies are attached only for authenticated requests with a signed-in user;
            // otherwise the Cookie header is added empty.
            if (this.Authenticated && _authenticationService.Value.CurrentUser != null)
            {
                message.AppendDomainCookies(_appConfig.DomainURL,_authenticationService.Value.CurrentUser);
            }
            else
            {
                message.Headers.TryAddWithoutValidation("Cookie", string.Empty);
            }
        }

        private void SetContent(HttpRequestMessage message)
        {
            if (Model == null)
            {
                return;
            }

            string content = _jsonParser.SerializeObject(Model, _jsonSerializerSettings);
            // An empty serialization leaves the message without content.
            if (!string.IsNullOrEmpty(content))
            {
               message.Content = new StringContent(content, Encoding.UTF8, "application/json");
            }
        }
    }
}
