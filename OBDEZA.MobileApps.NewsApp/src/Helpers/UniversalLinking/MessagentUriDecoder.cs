/*
 * Follows a tracking link through exactly two HTTP 302 redirects to its final address, then
 * requests that address once more and reports it with any cookie named ssoToken_mh…. Automatic
 * redirects are off in the handler, so each Location header can be read by hand. Each request
 * carries no-cache and app-version headers, and requests to the app's own domain also get the
 * current user's domain cookies. All responses store cookies in one container that lives as long
 * as the decoder instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class MessagentUriDecoder
    {
        private readonly IAppConfig _appConfig;
        private readonly IAuthenticationService _authenticationService;
        private readonly IDeviceInformation _deviceInfo;
        private readonly HttpClient _httpClient;
        private readonly CookieContainer _cookieContainer;

        public MessagentUriDecoder(IAppConfig appConfig, IAuthenticationService authenticationService, IDeviceInformation deviceInfo)
        {
            _appConfig = appConfig;
            _authenticationService = authenticationService;
            _deviceInfo = deviceInfo;

            _cookieContainer = new CookieContainer();
            var httpClientHandler = new HttpClientHandler { CookieContainer = _cookieContainer, AllowAutoRedirect = false };
            _httpClient = new HttpClient(httpClientHandler);
        }

        public async Task<MessagentUriDecoderResult> Decode(Uri uri)
        {
            try
            {
                // Two hops are required: if either answer is not 302 Found, decoding stops with
                // null.
                var firstHop = await GetForwardedUri(uri).ConfigureAwait(false);
                if (firstHop == null)
                {
                    return null;
                }

                var finalUri = await GetForwardedUri(firstHop).ConfigureAwait(false);
                if (finalUri == null)
                {
                    return null;
                }

                // The body is ignored; this request exists to let the final address set its
                // cookies in the container.
                await Get(finalUri).ConfigureAwait(false);

                // SsoCookie is null when no cookie for the final URI starts with ssoToken_mh;
                // cookies stored by earlier calls on this instance also count.
                return new MessagentUriDecoderResult
                {
                    Uri = finalUri,
                    SsoCookie = _cookieContainer.GetCookies(finalUri).Cast<Cookie>().FirstOrDefault(x => x.Name.StartsWith("ssoToken_mh"))
                };
            }
            catch (Exception e)
            {
                // Any exception, such as a network error, is logged with the starting link and
                // yields null.
                Logger.Warning(e, "failed to decode messagent uri:", new Dictionary<string, string> { { "Uri", uri?.ToString() } });
            }
            return null;
        }

        private async Task<Uri> GetForwardedUri(Uri uri)
        {
            var response = await Get(uri).ConfigureAwait(false);
            // Only 302 Found counts as a hop; a 301, 303 or 307 answer gives null.
            if (response.StatusCode == HttpStatusCode.Found)
            {
                return response.Headers.Location;
            }

            return null;
        }

        private async Task<HttpResponseMessage> Get(Uri uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request.Headers.Add("Cache-Control", "no-cache");
            // iOS sends the version name, every other platform the version code.
            request.Headers.Add("AppVersion", _deviceInfo.DevicePlatform == DevicePlatform.ios ? _deviceInfo.AppVersionName : _deviceInfo.AppVersionCode);

            if (IsAppDomain(uri))
            {
                request = request.AppendDomainCookies(_appConfig.DomainURL, _authenticationService.CurrentUser);
            }

            using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
            {
                return response;
            }
        }

        private bool IsAppDomain(Uri uri)
        {
            var domain = _appConfig.DomainURL?.ToString();
            if (uri == null || !uri.IsAbsoluteUri || string.IsNullOrEmpty(domain))
            {
                return false;
            }

            var host = Uri.TryCreate(domain, UriKind.Absolute, out var domainUri) ? domainUri.Host : domain.Trim('/');
            if (host.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
            {
                host = host.Substring(4);
            }

            return uri.Host.Equals(host, StringComparison.OrdinalIgnoreCase)
                || uri.Host.EndsWith("." + host, StringComparison.OrdinalIgnoreCase);
        }

        public class MessagentUriDecoderResult
        {
            public Uri Uri;
            public Cookie SsoCookie;
        }
    }
}
