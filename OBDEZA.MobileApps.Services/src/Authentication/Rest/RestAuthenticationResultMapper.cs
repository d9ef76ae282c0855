/*
 * Turns the REST service's raw authentication and authorization results into the app's result
 * types. Failures are recorded as technical errors rather than thrown. An account is built from
 * the account details, keeping only the ssotoken and amlbcookie cookies, scoped to the configured
 * cookie domain. HandleError folds a list of service errors into one error info whose technical
 * type comes from the error keys. SetHasPreviewRight is the piece RestAuthenticationClient uses to
 * apply its preview check.
 */
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class RestAuthenticationResultMapper
    {
        /// <summary>
        /// Returns a result with exactly one outcome. A null input gives only an error. Service
        /// errors give an error with no account. Success gives an account, plus an error if neither
        /// cookie was found.
        /// </summary>
        public OBDEZA.MobileApps.Services.Authentication.AuthenticationResult Map(OBDEZA.MobileApps.Services.Authentication.Rest.AuthenticationResult result, IAuthenticationConfiguration authenticationConfiguration)
        {
            var mappedResult = new OBDEZA.MobileApps.Services.Authentication.AuthenticationResult();

            if (result == null)
            {
                mappedResult.SetError( 
                    "Er heeft zich een technisch probleem voorgedaan tijdens het aanmelden.",
                    ErrorMessageType.Technical,
                    $"Unable to map AuthenticationResult. Might be due to badRequest.");

                return mappedResult;
            }

            if (result.hasErrors)
            {
                mappedResult.Error = HandleError(result.errors);
            }
            else
            {
                mappedResult.UserAccount = MapUserAccount(result, authenticationConfiguration);
                // The account is still attached when it has no cookies, so callers must check
                // Error and not just UserAccount.
                if (mappedResult.UserAccount.Cookies.Count == 0)
                {
                    mappedResult.SetError(
                        "Er heeft zich een technisch probleem voorgedaan tijdens het aanmelden.",
                        ErrorMessageType.Technical,
                        $"No cookies found for the given user account : {mappedResult.UserAccount}");
                }
            }

            return mappedResult;
        }

        /// <summary>
        /// A null input gives an empty AuthenticationErrorInfo with no message set. When
        /// result.result is null, HasAccess and Advice keep their defaults.
        /// </summary>
        public OBDEZA.MobileApps.Services.Authentication.AuthorizeResult Map(OBDEZA.MobileApps.Services.Authentication.Rest.AuthorizeResult result)
        {
            var mappedResult = new OBDEZA.MobileApps.Services.Authentication.AuthorizeResult();
            if (result == null)
            {
                mappedResult.Error = new AuthenticationErrorInfo();

                return mappedResult;
            }

            if (result.hasErrors)
            {
                mappedResult.Error = HandleError(result.errors);
            }
            else
            {
                if (result.result != null)
                {
                    mappedResult.HasAccess = result.result.hasAccess;
                    if (result.result.advice != null)
                    {
                        mappedResult.Advice = result.result.advice.key;
                    }
                }
            }

            return mappedResult;
        }

        /// <summary>
        /// Changes the account passed in and returns that same instance, not a copy.
        /// </summary>
        public UserAccount SetHasPreviewRight(UserAccount account, OBDEZA.MobileApps.Services.Authentication.AuthorizeResult result)
        {
            account.HasPreviewRight = result.HasAccess;
            return account;
        }

        /// <summary>
        /// Username and Email are both taken from mail. The mapping reads
        /// result.result.accountDetail without a null check, so success results must include it.
        /// </summary>
        private UserAccount MapUserAccount(OBDEZA.MobileApps.Services.Authentication.Rest.AuthenticationResult result, IAuthenticationConfiguration authenticationConfiguration)
        {
            var accountDetail = result.result.accountDetail;
            var userAccount = new UserAccount();
            userAccount.Username = accountDetail.mail;
            userAccount.AccountId = accountDetail.accountId;
            userAccount.FirstName = accountDetail.firstName;
            userAccount.IdentityHash = accountDetail.identityHash;
            userAccount.LastName = accountDetail.lastName;
            userAccount.ZipCode = accountDetail.postalCode;
            userAccount.Email = accountDetail.mail;
            userAccount.SubscriptionType = accountDetail.subscriptionType;
            userAccount.AccountType = accountDetail.accountType;
            userAccount.Cookies = MapCookies(result.cookies, authenticationConfiguration);

            return userAccount;
        }

        /// <summary>
        /// Only ssotoken and amlbcookie are looked up, each at most once. Any other returned
        /// cookies are dropped.
        /// </summary>
        private CookieContainer MapCookies(CookieDetail[] cookiesDetail, IAuthenticationConfiguration authenticationConfiguration)
        {
            var cookies = new CookieContainer();
            AddCookieToContainer(cookiesDetail, authenticationConfiguration, cookies, "ssotoken");
            AddCookieToContainer(cookiesDetail, authenticationConfiguration, cookies, "amlbcookie");

            return cookies;
        }

        private void AddCookieToContainer(CookieDetail[] cookiesDetail, IAuthenticationConfiguration authenticationConfiguration, CookieContainer container, string cookieName)
        {
            var cookieDetail = GetCookie(cookiesDetail, cookieName);
            if (cookieDetail != null)
            {
                var cookie = new Cookie(cookieDetail.name, cookieDetail.value, "/",
                    authenticationConfiguration.CookieDomain);
                // Without an expiry date, Expires keeps its default, which CookieContainer treats
                // as a session cookie.
                if (cookieDetail.expiryDate.HasValue)
                {
                    cookie.Expires = cookieDetail.expiryDate.Value.FromUnixTimeStampToDateTime();
                }
                container.Add(new Uri("http://www." + authenticationConfiguration.CookieDomain), cookie);
            }
        }

        /// <summary>
        /// A name matches when it contains cookieName, ignoring case. A cookie is returned only
        /// when exactly one entry matches. For example, entries "ssotoken" and "ssotoken2" count as
        /// two matches, so null is returned and that cookie is left out.
        /// </summary>
        private CookieDetail GetCookie(CookieDetail[] cookiesDetail, string cookieName)
        {
            if (cookiesDetail == null)
            {
                Logger.Warning("Expected one cookie, but cookiesDetail was null.", new Dictionary<string, object> { { "cookieName", cookieName } });
                return null;
            }

            // Entries whose name is null or whitespace are not counted.
            var amountOfCookies = cookiesDetail.Count(x =>
            !string.IsNullOrWhiteSpace(x.name) && x.name.Contains(cookieName, StringComparison.OrdinalIgnoreCase));
            if (amountOfCookies == 1)
            {
                return cookiesDetail.Single(x => x.name.Contains(cookieName, StringComparison.OrdinalIgnoreCase));
            }

            if (amountOfCookies > 1)
            {
                Logger.Warning("Expected one cookie, but found more than one.", new Dictionary<string, object> { { "cookieName", cookieName } });
            }

            if (amountOfCookies == 0)
            {
                Logger.Warning("Expected one cookie, but no cookie was returned by our authentication service.", new Dictionary<string, object> { { "cookieName", cookieName } });
            }

            return null;
        }

        /// <summary>
        /// Every error adds a "Key/Detail" line to the technical message. A null list gives an
        /// empty error info.
        /// </summary>
        private AuthenticationErrorInfo HandleError(List<Error> errors)
        {
            var errorInfo = new AuthenticationErrorInfo();
            if (errors != null)
            {
                var sb = new StringBuilder();
                TechnicalErrorType errorType = TechnicalErrorType.Unknown;

                foreach (var error in errors)
                {
                    sb.AppendLine($"Error: Key: {error.key} -- Detail: {error.detail}");
                    // TryParse ignores case and rewrites errorType on every pass, resetting it to
                    // Unknown when a key does not parse. So the last error alone decides the type:
                    // keys [invalid_grant, other] give Unknown, and [other, invalid_grant] give
                    // INVALID_GRANT.
                    System.Enum.TryParse(error.key, true, out errorType);
                }

                errorInfo.SetError("Er heeft zich een technisch probleem voorgedaan tijdens het aanmelden.",
                    ErrorMessageType.Technical, sb.ToString(), errorType);
            }

            return errorInfo;
        }
    }
}
