/*
 * Keeps the reader's sign-in state in step between the authentication service and the data layer
 * factory. The calls that sign in, read the current user or sign out also set or clear
 * DataLayerFactory.Account. A successful cookie login also publishes a LoginEventArgs through
 * PubSub once the account is stored. The URL builders start from the brand's login or paywall
 * address and pass the device information through AddHeaderForAuthentication. They then append the
 * query values for that page. The login page's returnUrl is the app domain plus LogOnReturnPath,
 * which IsLogOnUrl recognises.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Authentication.Events;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Utilities.Network;
using PubSub;

namespace OBDEZA.MobileApps.Components.Authentication
{
    /// <summary>
    /// Signs the reader in and out through the web login of the brand, and builds the login and
    /// paywall pages. The login page sends the reader back to LogOnReturnUrl once signed in.
    /// </summary>
    public class AuthenticationController : IAuthenticationController
    {
        /// <summary>
        /// Only the absolute path of a URL is compared, without regard to case, so host and query
        /// do not matter: a URL ending in "/APP/LoggedIn?x=1" matches LogOnReturnPath.
        /// </summary>
        public const string LogOnReturnPath = "/app/loggedin";
        public const string LogOffPath = "/app/loggedout";

        protected readonly IAuthenticationService AuthenticationService;
        protected readonly IDeviceInformation DeviceInformation;
        protected readonly IBrandConfig BrandConfig;
        protected readonly IDataLayerFactory DataLayerFactory;
        protected readonly IAppConfig AppConfig;
        protected readonly ISettingsService SettingsService;
        protected readonly IGDPRUserContractService GdprUserContractService;
        private readonly IUserAccountCookieExpirationValidation _userAccountCookieExpirationValidation;

        public AuthenticationController(
            IAuthenticationService authenticationService,
            IUserAccountCookieExpirationValidation userAccountCookieExpirationValidation,
            IDeviceInformation deviceInformation,
            IBrandConfig brandConfig,
            IDataLayerFactory dataLayerFactory,
            IAppConfig appConfig,
            ISettingsService settingsService,
            IGDPRUserContractService gdprUserContractService)
        {
            AuthenticationService = authenticationService;
            _userAccountCookieExpirationValidation = userAccountCookieExpirationValidation;
            DeviceInformation = deviceInformation;
            BrandConfig = brandConfig;
            DataLayerFactory = dataLayerFactory;
            AppConfig = appConfig;
            SettingsService = settingsService;
            GdprUserContractService = gdprUserContractService;
        }

        public bool IsUniversalLoginEnabled => SettingsService.GetFeature(FeatureIdentifier.EnableUniversalLoginServiceNavigation);

        public bool IsAccountLoggedIn => AuthenticationService.IsAccountLoggedIn;

        public bool IsUserSubscribed => AuthenticationService.IsUserSubscribed;

        /// <summary>
        /// Porous metering is off unless the EnablePorous feature is on; the PorousType setting
        /// then says which kind ("soft", "softporous", otherwise hard).
        /// </summary>
        public PorousType PorousType
        {
            get
            {
                if (!SettingsService.GetFeature(FeatureIdentifier.EnablePorous))
                {
                    return PorousType.None;
                }

                // A missing setting falls back to an empty string and so to Hard. Matching ignores
                // case, so "Soft" and "SOFT" both give Soft, and any unknown value, such as
                // "metered", gives Hard.
                switch (SettingsService.GetSetting(SettingIdentifier.PorousType, string.Empty).ToLowerInvariant())
                {
                    case "soft":
                        return PorousType.Soft;
                    case "softporous":
                        return PorousType.SoftPorous;
                    default:
                        return PorousType.Hard;
                }
            }
        }

        /// <summary>
        /// A reader whose sign-in cookie expired is signed in again first.
        /// </summary>
        public async Task<bool> HasCurrentUserValidSubscription()
        {
            if (!IsAccountLoggedIn)
            {
                return false;
            }

            // The login state and CurrentUser are read again on the next line instead of being
            // reused, because the re-authentication runs in between.
            if (_userAccountCookieExpirationValidation.IsExpired(AuthenticationService.CurrentUser))
            {
                await AuthenticateExistingUser().ConfigureAwait(false);
            }

            // Either an active subscription or the account's HasAccess flag grants access.
            // CurrentUser is dereferenced here, so it must be set whenever IsAccountLoggedIn is
            // true.
            return IsAccountLoggedIn && (AuthenticationService.IsUserSubscribed || AuthenticationService.CurrentUser.HasAccess);
        }

        public virtual Task Logout()
        {
            AuthenticationService.Logout();
            DataLayerFactory.Account = null;
            return Task.CompletedTask;
        }

        public async Task AuthenticateExistingUser()
        {
            DataLayerFactory.Account = await AuthenticationService.AuthenticateExistingUser().ConfigureAwait(false);
        }

        public Task<UserAccount> GetUserAccount()
        {
            // Reads the current user without authenticating. When there is no current user, this
            // also clears the factory's account.
            DataLayerFactory.Account = AuthenticationService.CurrentUser;
            return Task.FromResult(AuthenticationService.CurrentUser);
        }

        public virtual async Task<bool> AuthenticateWithCookies(AuthenticationInformation authenticationInformation)
        {
            var result = await AuthenticationService.AuthenticateWithCookies(authenticationInformation).ConfigureAwait(false);
            // A null result and an unauthenticated one both give false. Neither changes the
            // factory's account or publishes anything.
            if (result == null || !result.IsAuthenticated)
            {
                return false;
            }

            DataLayerFactory.Account = result.UserAccount;
            // Published only after the account is stored, so a subscriber that reads the factory
            // sees the new account.
            this.Publish(new LoginEventArgs(true));
            return true;
        }

        public bool IsLogOffUrl(string url)
        {
            // Uri.TryCreate with UriKind.Absolute rejects null, relative and malformed strings, so
            // "/app/loggedout" on its own gives false.
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.AbsolutePath.Equals(LogOffPath, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsLogOnUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.AbsolutePath.Equals(LogOnReturnPath, StringComparison.OrdinalIgnoreCase);
        }

        public Task<string> BuildLoginUrl(string baseUrl = null, NameValueCollection extraParameters = null, string articleId = null)
        {
            // A null baseUrl falls back to the brand's login URL. The return address is built from
            // the app domain, so the finished login lands on a URL that IsLogOnUrl accepts.
            var builder = new QueryStringBuilder(baseUrl ?? BrandConfig.LoginUrl)
                .AddHeaderForAuthentication(DeviceInformation)
                .Append("returnUrl", AppConfig.DomainURL + LogOnReturnPath);
            if (!string.IsNullOrEmpty(articleId))
            {
                builder.Append("articleid", articleId);
            }

            // Extra parameters are appended after the fixed ones, in the collection's key order.
            AppendAll(builder, extraParameters);
            return Task.FromResult(builder.ToString());
        }

        public Task<string> BuildPaywallUrl(NameValueCollection paywallContext = null)
        {
            var builder = new QueryStringBuilder(BrandConfig.PaywallUrl).AddHeaderForAuthentication(DeviceInformation);
            AppendAll(builder, paywallContext);
            return Task.FromResult(builder.ToString());
        }

        public Task<string> BuildSubscriptionUrl(string articleId = "", string articleHash = "", bool modal = false)
        {
            // modal is lower-cased because bool.ToString gives "True" or "False", so the page
            // receives "true" or "false".
            var builder = new QueryStringBuilder(BrandConfig.PaywallUrl)
                .AddHeaderForAuthentication(DeviceInformation)
                .Append("articleid", articleId)
                .Append("articlehash", articleHash)
                .Append("modal", modal.ToString().ToLowerInvariant());
            return Task.FromResult(builder.ToString());
        }

        public Task<string> GetModalPayWallUrl(string articleId)
        {
            // Both paywall variants use the subscription page with an empty article hash; only the
            // modal flag differs.
            return BuildSubscriptionUrl(articleId, modal: true);
        }

        public Task<string> GetPayWallUrl(string articleId)
        {
            return BuildSubscriptionUrl(articleId);
        }

        public void UpdateCookies(IList<Cookie> cookies)
        {
            AuthenticationService.UpdateCookies(cookies);
        }

        public void ClearExistingAccounts()
        {
            AuthenticationService.ClearExistingUserAccounts();
            DataLayerFactory.Account = null;
        }

        public void ClearNonPersistentCookies(string domainUrl)
        {
            // Does nothing when no user is signed in.
            AuthenticationService.CurrentUser?.ClearNonPersistentCookies(domainUrl);
        }

        private static void AppendAll(QueryStringBuilder builder, NameValueCollection parameters)
        {
            if (parameters == null)
            {
                return;
            }

            // Iterating a NameValueCollection yields its keys, and the indexer joins several
            // values under one key with commas: a=1 and a=2 are sent as a single value "1,2".
            foreach (string key in parameters)
            {
                builder.Append(key, parameters[key]);
            }
        }
    }
}
