/*
 * Signs a user in against the identity endpoint with their cookies and checks access over REST.
 * AuthenticateWithCookies posts the authentication cookies and parses the account from the
 * response body. It then merges the response's Set-Cookie values with the request cookies into the
 * account's CookieContainer. Finally it calls Authorize with the configured preview key to set the
 * preview right. Authorize reads the account's cookies back out of that container for the domain
 * URL, so SetUserCookies must run before HasPreviewCheck. BuildErrorDictionary feeds the same
 * phone id, account guid and cookie details into every log entry.
 */
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class RestAuthenticationClient : IAuthenticationClient
    {
        private readonly IAuthenticationConfiguration _authenticationConfiguration;
        private readonly IAppConfig _appConfig;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IJsonParser _authenticationResultParser;

        public RestAuthenticationClient(IAuthenticationConfiguration authenticationConfiguration,
            IAppConfig appConfig, IJsonParser authenticationResultParser, IHttpClientFactory httpClientFactory)
        {
            _authenticationConfiguration = authenticationConfiguration;
            _appConfig = appConfig;
            _httpClientFactory = httpClientFactory;
            _authenticationResultParser = authenticationResultParser;
        }

        /// <summary>
        /// Each failure comes back as an AuthenticationResult with Error set and nothing thrown.
        /// The user account is null in that result, except when cookie merging fails, where the
        /// parsed account is still returned.
        /// </summary>
        public async Task<OBDEZA.MobileApps.Services.Authentication.AuthenticationResult> AuthenticateWithCookies(List<Cookie> cookies, string phoneId, string accountGuid)
        {
            var requestUrl = _authenticationConfiguration.GetIdentityUrl;

            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(requestUrl));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Only cookies that pass IsAuthenticationCookie go into the header. If none pass, the
            // header is an empty string.
            request.Headers.TryAddWithoutValidation("Cookie", BuildCookieHeader(cookies));

            var client = _httpClientFactory.Build();
            
            var response = await client.SendAsync(request);

            // Every non-success status is reported as URL_NOT_FOUND, whatever the actual code was.
            // The status itself goes into the technical message.
            if (!response.IsSuccessStatusCode)
            {
                Logger.Error("RestAuthenticationClient.AuthenticateWithCookies.Failed", BuildErrorDictionary(cookies, phoneId, accountGuid));
                return new OBDEZA.MobileApps.Services.Authentication.AuthenticationResult
                {
                    UserAccount = null,
                    Error = new AuthenticationErrorInfo().SetError(
                        "Er is iets misgegaan bij het aanmelden. Probeer het later opnieuw.",
                        ErrorMessageType.Technical,
                        $"{requestUrl} returned statusCode {response.StatusCode}",
                        TechnicalErrorType.URL_NOT_FOUND)
                };
            }

            var userString = await response.Content?.ReadAsStringAsync();

            // An empty body is treated as a failure before parsing, because a null or empty string
            // cannot produce an account.
            if (string.IsNullOrEmpty(userString))
            {
                Logger.Error("$RestAuthenticationClient.AuthenticateWithCookies.EmptyUserString", BuildErrorDictionary(cookies, phoneId, accountGuid));
                return new OBDEZA.MobileApps.Services.Authentication.AuthenticationResult
                {
                    UserAccount = null,
                    Error = new AuthenticationErrorInfo().SetError(
                        "Er is iets misgegaan bij het aanmelden. Probeer het later opnieuw.",
                        ErrorMessageType.Technical,
                        "Received no content from GetAppIdentity",
                        TechnicalErrorType.Unknown)
                };
            }

            var user = _authenticationResultParser.ParseJson<UserAccount>(userString);
            // Username is copied from Email, or set to "" when the email is null, so it is never
            // null after this line.
            user.Username = user.Email ?? string.Empty;

            
            // With no account id, the request is retried with only the session-jwt cookies. The
            // retry needs more than one cookie and one to drop, so it ends once a single cookie,
            // none, or only session-jwt cookies are left.
            // If the session-jwt cookie is the only cookie, it returns normally without an account
            // id.
            if (string.IsNullOrWhiteSpace(user.AccountId) && cookies.Count> 1 && cookies.Any(c => !c.Name.Contains("session-jwt")))
            {
                Logger.Warning("$RestAuthenticationClient.AuthenticateWithCookies.NoAccountData", BuildErrorDictionary(cookies, phoneId, accountGuid));
                // This removes entries from the caller's own list, so the caller sees only the
                // session-jwt cookies afterwards. For example, cookies [ssotoken, session-jwt]
                // become [session-jwt]. The recursive call then ends after one retry, because one
                // cookie is left.
                cookies.RemoveAll(c => !c.Name.Contains("session-jwt"));
                return await AuthenticateWithCookies(cookies, phoneId, accountGuid);
            }

            try
            {
                // Any exception from cookie parsing or adding is caught below and still returns
                // the parsed user with an error.
                user.Cookies = SetUserCookies(response.Headers, cookies);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "RestAuthenticationClient.SetUserCookies.Failed", BuildErrorDictionary(cookies, phoneId, accountGuid));
                return new OBDEZA.MobileApps.Services.Authentication.AuthenticationResult
                {
                    UserAccount = user,
                    Error = new AuthenticationErrorInfo().SetError(
                        "Er is iets misgegaan bij het aanmelden. Probeer het later opnieuw.",
                        ErrorMessageType.Technical,
                        ex.Message,
                        TechnicalErrorType.Unknown)
                };
            }


            // HasPreviewCheck returns null only when Authorize reports no connection. In that case
            // the user keeps its current HasPreviewRight. Otherwise the same object comes back
            // with the flag set.
            var previewUser = await HasPreviewCheck(user, phoneId);

            if (previewUser != null)
            {
                user = previewUser;
            }
            
            return new OBDEZA.MobileApps.Services.Authentication.AuthenticationResult
            {
                UserAccount = user,
                Error = null
            };
        }
        
        /// <summary>
        /// Builds the account's cookie jar for the app domain. Response cookies are added first, so
        /// they win over request cookies with matching names.
        /// </summary>
        private CookieContainer SetUserCookies(HttpResponseHeaders headers, List<Cookie> cookies)
        {
            var cookieContainer = new CookieContainer();
            var baseUrl = new Uri(_appConfig.DomainURL);
            
            //Adding the authentication cookies from the response header to the cookieContainer.
            foreach (var header in headers)
            {
                // Matching is by substring of the header name, so any header name containing
                // "Set-Cookie", in any case, is read.
                if (header.Key.Contains("Set-Cookie", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var cookie in header.Value)
                    {
                        // The test looks at the whole Set-Cookie text, attributes included, so a
                        // cookie is kept if any of the three names appears anywhere in it.
                        if (cookie.Contains("ssotoken", StringComparison.OrdinalIgnoreCase) ||
                            cookie.Contains("amlbcookie", StringComparison.OrdinalIgnoreCase) ||
                            cookie.Contains("session-jwt", StringComparison.OrdinalIgnoreCase))
                        {
                            cookieContainer.SetCookies(baseUrl, cookie);
                        }
                    }
                }
            }

            //Adding the cookies from the request that might not be in the response header.
            foreach (var cookie in cookies)
            {
                // The existing list is read again on every pass, so request cookies added earlier
                // also count as existing.
                var existingCookies = cookieContainer.ToList(_appConfig.DomainURL);
                // A request cookie is skipped when any stored cookie name contains its name,
                // ignoring case. For example, a stored "ssotoken" blocks a request cookie named
                // "ssotoken", and also one named "sso".
                if (!existingCookies.Any(c => c.Name.Contains(cookie.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    cookieContainer.Add(new Uri(_appConfig.DomainURL), cookie);
                }
            }

            return cookieContainer;
        }

        /// <summary>
        /// Joins the cookies as name=value pairs with no spaces. Cookies a=1 and b=2 give
        /// "a=1;b=2;", and a trailing ';' is always present when at least one cookie is included.
        /// </summary>
        private string BuildCookieHeader(List<Cookie> cookies)
        {
            var header = "";
            foreach (Cookie c in cookies)
            {
                if (c.IsAuthenticationCookie())
                {
                    header += c.Name + "=" + c.Value + ";";
                }
            }

            return header;
        }

        /// <summary>
        /// Returns null only on NoConnectionException. Any other failure becomes HasAccess = false
        /// with an error.
        /// </summary>
        public async Task<OBDEZA.MobileApps.Services.Authentication.AuthorizeResult> Authorize(UserAccount account, string phoneId, string url)
        {
            // The "#url#" placeholder in the configured URL is replaced by url exactly as given,
            // with no encoding.
            var requestUrlAuthorize = _authenticationConfiguration.AuthorizationUrl.Replace("#url#", url);

            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(requestUrlAuthorize));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The cookies come from the account's container for the app domain, so an account
            // without Cookies cannot be authorized.
            request.Headers.TryAddWithoutValidation("Cookie", BuildCookieHeader(account.Cookies.ToList(_appConfig.DomainURL)));

            var client = _httpClientFactory.Build();
            HttpResponseMessage response;
            try
            {
                response = await client.SendAsync(request);
            }
            catch (NoConnectionException)
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.Warning(ex, "RestAuthenticationClient.Authorize failed");
                response = new HttpResponseMessage
                {
                    ReasonPhrase = ex.Message,
                    StatusCode = HttpStatusCode.BadRequest
                };
            }

            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                // The body must be the text true or false, in any case. Any other text, an empty
                // one included, makes Convert.ToBoolean throw a FormatException, and nothing here
                // catches it.
                var hasAccess = Convert.ToBoolean(content);
                return new OBDEZA.MobileApps.Services.Authentication.AuthorizeResult
                {
                    HasAccess = hasAccess
                };
            }

            var error = new AuthenticationErrorInfo().SetError(
                "Authorize failed.",
                ErrorMessageType.Technical,
                response.ReasonPhrase,
                TechnicalErrorType.Unknown);

            return new OBDEZA.MobileApps.Services.Authentication.AuthorizeResult
            {
                HasAccess = false,
                Error = error
            };
        }

        /// <summary>
        /// Authorizes the account against the configured preview key and copies the returned
        /// HasAccess onto the account. A missing result means no connection and gives null.
        /// </summary>
        private async Task<UserAccount> HasPreviewCheck(UserAccount account, string phoneId)
        {
            var result = await Authorize(account, phoneId, _appConfig.PreviewKey).ConfigureAwait(false);
            if (result == null)
            {
                return null;
            }

            return new RestAuthenticationResultMapper().SetHasPreviewRight(account, result);
        }

        /// <summary>
        /// Always holds the phoneId and accountGuid keys, even when their values are null. Each
        /// cookie then adds its own entries through AddToDictionary, and null cookies are skipped.
        /// </summary>
        private Dictionary<string, object> BuildErrorDictionary(List<Cookie> cookies, string phoneId, string accountGuid)
        {
            var errorDictionary = new Dictionary<string, object>
            {
                { "phoneId",phoneId},
                {"accountGuid",accountGuid }
            };

            if (cookies != null)
            {
                foreach (var cookie in cookies)
                {
                    cookie.AddToDictionary(errorDictionary);
                }
            }
            return errorDictionary;
        }
    }
}
