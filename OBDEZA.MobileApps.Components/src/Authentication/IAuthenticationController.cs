/*
 * Contract for the app's authentication layer. It covers login and subscription state, logout,
 * re-authenticating a stored user and signing in from cookies. It also builds login, paywall and
 * subscription URLs, handles cookies and reports the paywall level.
 * TripleAAuthenticationController is the implementation shown here.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public interface IAuthenticationController
    {
        /// <summary>
        /// TripleAAuthenticationController always returns false here.
        /// </summary>
        bool IsUniversalLoginEnabled { get; }
        bool IsAccountLoggedIn { get; }
        bool IsUserSubscribed { get; }
        Task<bool> HasCurrentUserValidSubscription();
        Task Logout();
        Task AuthenticateExistingUser();
        Task<UserAccount> GetUserAccount();
        Task<bool> AuthenticateWithCookies(AuthenticationInformation authenticationInformation);
        /// <summary>
        /// TripleAAuthenticationController returns false for every URL from both this check and
        /// IsLogOnUrl.
        /// </summary>
        bool IsLogOffUrl(string url);
        bool IsLogOnUrl(string url);
        Task<string> BuildLoginUrl(string baseUrl = null, NameValueCollection extraParameters = null, string articleId = null);
        /// <summary>
        /// TripleAAuthenticationController ignores the context and always returns an empty string.
        /// </summary>
        Task<string> BuildPaywallUrl(NameValueCollection paywallContext = null);

        Task<string> BuildSubscriptionUrl(string articleId = "", string articleHash = "", bool modal = false);
        Task<string> GetModalPayWallUrl(string articleId);
        Task<string> GetPayWallUrl(string articleId);
        void UpdateCookies(IList<Cookie> cookies);
        void ClearExistingAccounts();
        void ClearNonPersistentCookies(string domainUrl);
        /// <summary>
        /// TripleAAuthenticationController only ever yields Soft or Hard.
        /// </summary>
        PorousType PorousType { get; }
    }
}
