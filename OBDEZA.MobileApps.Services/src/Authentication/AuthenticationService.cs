/*
 * Manages the signed-in user account: it reads the stored account, refreshes the session by
 * sending its saved cookies to the authentication client, authorizes the returned account, and
 * saves it back. `_userAccount` is an in-memory copy filled lazily by `CurrentUser`; a successful
 * refresh, `Logout` and `ClearExistingUserAccounts` all drop it so the next read goes back to the
 * repository. `AuthenticateWithCookies` runs its steps in order: authenticate, then authorize,
 * then save. `UpdateCookies` and `UpdateSsoCookie` merge new cookies into the current account, and
 * the two clearing methods wipe the repository, web-view cookies and helper store.
 */
using OBDEZA.MobileApps.Services.Authentication.Events;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using PubSub;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Services.Authentication
{
    public class AuthenticationService : IAuthenticationService
    {
        private readonly IAuthenticationClient _authenticationClient;
        private readonly IAccountRepository _accountRepository;
        private readonly IConnectivity _connectivity;
        private readonly IDeviceInformation _deviceInformation;
        private readonly IAuthenticationCookieRepository _authenticationCookieRepository;
        private readonly IAppConfig _appConfig;
        private readonly IAuthenticationHelperStore _authStore;

        /// <summary>
        /// Cached account; treated as valid only while its AccountId is non-empty.
        /// </summary>
        private UserAccount _userAccount = null;

        public AuthenticationService(IAuthenticationClient authenticationClient,
            IAccountRepository accountRepository,
            IConnectivity connectivity,
            IDeviceInformation deviceInformation,
            IAuthenticationCookieRepository authenticationCookieRepository,
            IAppConfig appConfig,
            IAuthenticationHelperStore authStore)
        {
            _authenticationClient = authenticationClient;
            _accountRepository = accountRepository;
            _connectivity = connectivity;
            _deviceInformation = deviceInformation;
            _authenticationCookieRepository = authenticationCookieRepository;
            _appConfig = appConfig;
            _authStore = authStore;
        }

        /// <summary>
        /// When online, the result is the refreshed account, or null when there is no stored
        /// account or the refresh did not authenticate; when offline, the stored account is
        /// returned unchecked.
        /// </summary>
        public async Task<UserAccount> AuthenticateExistingUser()
        {
            if (_connectivity.IsConnected)
            {
                var authenticationResult = await CheckAndRefreshAccount().ConfigureAwait(false);

                return authenticationResult.UserAccount;
            }

            return CurrentUser;
        }

        /// <summary>
        /// Returns null when there is no user, no AccountId or no response; otherwise returns the
        /// response even when access is denied or it carries an error, which are only logged.
        /// </summary>
        private async Task<AuthorizeResult> AuthorizeCurrentUser(UserAccount currentUser)
        {
            // If there is an active signed user then authorize the user
            if (currentUser != null && currentUser.AccountId != null)
            {
                var response = await _authenticationClient.Authorize(currentUser, _deviceInformation.UniqueDeviceId, _appConfig.AuthorizationRequest).ConfigureAwait(false);
                
                // If there's no response or result then return null
                if (response == null)
                {
                    return null;
                }

                // If they don't have access then log it
                if (response.HasAccess == false)
                {
                    Logger.Trace("AuthorizeCurrentUser : user has no access", currentUser.AccountId, response.Advice);
                }
                if (response.Error != null)
                {
                    Logger.Error(response.Error.ToString());
                }

                return response;
            }

            return null;
        }

        /// <summary>
        /// Used for failures the user should see, so the message type is always User.
        /// </summary>
        private AuthenticationResult CreateFaultedAuthenticationResult(string technicalMessage, string userMessage)
        {
            var errorResult = new AuthenticationResult();
            errorResult.SetError(userMessage, ErrorMessageType.User, technicalMessage);
            return errorResult;
        }


        /// <summary>
        /// With no stored account, an empty result is returned rather than an error.
        /// </summary>
        private async Task<AuthenticationResult> CheckAndRefreshAccount()
        {
            var existingUserAccount = _accountRepository.GetUserAccount();

            if (existingUserAccount == null)
            {
                return new AuthenticationResult();
            }

            var cookieList = new List<Cookie>();

            // Only cookies the stored container holds for the configured domain are sent; this
            // requires the account's Cookies to be non-null.
            foreach (Cookie cookie in existingUserAccount.Cookies.GetCookies(new Uri(_appConfig.DomainURL)))
            {
                cookieList.Add(cookie);
            }

            var result = await AuthenticateWithCookies(new AuthenticationInformation
            {
                Cookies = cookieList.ToArray(),
                AccountGuid = existingUserAccount.AccountId
            }).ConfigureAwait(false);

            if ((result != null) && result.IsAuthenticated)
            {
                // Drops the cached copy so `CurrentUser` next reads the account that
                // `AuthenticateWithCookies` has just saved.
                _userAccount = null;
                return result;
            }

            // Unable to determine authenticated status
            return new AuthenticationResult();
        }

        public async Task<AuthenticationResult> AuthenticateWithCookies(AuthenticationInformation authenticationInformation)
        {
            if (_connectivity.IsConnected)
            {
                var authenticationResult = await
                   _authenticationClient
                       .AuthenticateWithCookies(authenticationInformation.Cookies.ToList(),
                           _deviceInformation.UniqueDeviceId,
                           authenticationInformation.AccountGuid);

                // HasAccess on the account is overwritten only when authorization returns a
                // response; otherwise it keeps the value the authentication client set.
                var authorizeResult = await AuthorizeCurrentUser(authenticationResult.UserAccount).ConfigureAwait(false);
                if (authorizeResult != null)
                {
                    authenticationResult.UserAccount.HasAccess = authorizeResult.HasAccess;
                }

                // The account is saved whether or not authorization answered.
                _accountRepository.Save(authenticationResult.UserAccount);

                return authenticationResult;
            }
            else
            {
                // Offline, nothing is sent or saved and the caller gets a result with a
                // user-facing error.
                var noConnectionAvailableResult = CreateFaultedAuthenticationResult(
                       "Connectivity plugin indicated there is no connection available",
                       "No active connection available");

                return noConnectionAvailableResult;
            }
        }

        /// <summary>
        /// Clears the cached account's cookies before dropping it, wipes stored state, then
        /// publishes LoginEventArgs(false) so subscribers learn the user is signed out.
        /// </summary>
        public void Logout()
        {
            if (_userAccount != null)
            {
                _userAccount.Cookies = null;
                _userAccount = null;
            }

            _accountRepository.DeleteAccount();
            _authenticationCookieRepository.ClearWebViewCookies();
            _authStore.Clear();
            this.Publish(new LoginEventArgs(false));
        }

        public UserAccount CurrentUser
        {
            get
            {
                // A cached account without an AccountId is ignored and the repository is read
                // again on every access.
                if (!string.IsNullOrEmpty(_userAccount?.AccountId))
                {
                    return _userAccount;
                }

                try
                {
                    _userAccount = _accountRepository.GetUserAccount();
                    return _userAccount;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Signed-in status depends on a non-empty Email, not on AccountId.
        /// </summary>
        public bool IsAccountLoggedIn => !string.IsNullOrEmpty(CurrentUser?.Email);

        /// <summary>
        /// Parses SubscriptionStatus as an integer, and any non-zero value counts as subscribed:
        /// "1" gives true, "0" gives false, and null or "yes" fails to parse and gives false.
        /// </summary>
        public bool IsUserSubscribed
        {
            get
            {
                if (!int.TryParse(CurrentUser?.SubscriptionStatus, out var subscriptionStatus))
                    return false;

                return Convert.ToBoolean(subscriptionStatus);
            }
        }

        /// <summary>
        /// Merges by name, with incoming cookies winning: existing {a, b} plus incoming {b'} gives
        /// {b', a}. The caller's list is extended in place, the container is rebuilt under
        /// DomainURL, and the account is saved; with no current user nothing happens.
        /// </summary>
        public void UpdateCookies(IList<Cookie> cookies)
        {
            if (CurrentUser != null)
            {
                foreach (Cookie existingCookie in CurrentUser.Cookies.GetCookies(new Uri(_appConfig.DomainURL)))
                {
                    if (!cookies.Select(c => c.Name).Contains(existingCookie.Name))
                    {
                        cookies.Add(existingCookie);
                    }
                }

                CurrentUser.Cookies = new CookieContainer();

                foreach (var cookie in cookies)
                {
                    CurrentUser.Cookies.Add(new Uri(_appConfig.DomainURL), cookie);
                }

                _accountRepository.Save(CurrentUser);
            }
        }

        /// <summary>
        /// An empty container is ignored, so stored cookies are never replaced by nothing.
        /// </summary>
        public void UpdateSsoCookie(CookieContainer cookieContainer)
        {
            var cookies = cookieContainer.ToList(_appConfig.DomainURL);
            if (cookies.Any())
            {
                UpdateCookies(cookies);
            }
        }

        /// <summary>
        /// Does the same wipe as `Logout` without touching the cached account's cookies and without
        /// publishing a login event.
        /// </summary>
        public void ClearExistingUserAccounts()
        {
            _userAccount = null;
            _accountRepository.DeleteAccount();
            _authenticationCookieRepository.ClearWebViewCookies();
            _authStore.Clear();
        }
    }
}
