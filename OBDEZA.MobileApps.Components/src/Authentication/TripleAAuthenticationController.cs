/*
 * Adapts the TripleA authentication service to IAuthenticationController. Login and subscription
 * state are read straight from the service's CurrentUser and IsUserSubscribed. Whenever the
 * current user is looked up, authenticated or logged out, the account is written into the data
 * layer factory, so tracking data layers carry the same account. URL-based login is not used:
 * universal login is off, no URL is recognised as a log-on or log-off URL, and the paywall URL is
 * always empty.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.TripleA.Services;
using OBDEZA.MobileApps.Utilities.Models;
using ss = OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public partial class TripleAAuthenticationController : IAuthenticationController
    {
        private readonly ITripleAAuthenticationService _tripleAAuthenticationService;
        /// <summary>
        /// Receives the current account after each lookup, successful login and logout, and is
        /// cleared by ClearExistingAccounts.
        /// </summary>
        private readonly IDataLayerFactory _dataLayerFactory;
        public bool IsUniversalLoginEnabled => false;
        private readonly ISettingsService _settingsService;

        public PorousType PorousType
        {
            get
            {
                // Reads the Porous setting with "hard" as the default and lowercases the result,
                // so "Soft" or "SOFT" both match; for example "soft" gives Soft, while "none",
                // "softporous" or any other text falls to Hard.
                var porousType = _settingsService.GetSetting(SettingIdentifier.Porous, PorousType.Hard.ToString().ToLower()).ToLower();
                switch (porousType)
                {
                    case "soft":
                        return PorousType.Soft;
                    default:
                        return PorousType.Hard;
                }
            }
        }

        public TripleAAuthenticationController(
            ITripleAAuthenticationService tripleAAuthenticationService,
            IDataLayerFactory dataLayerFactory,
            ISettingsService settingsService
        )
        {
            _tripleAAuthenticationService = tripleAAuthenticationService;
            _dataLayerFactory = dataLayerFactory;
            _settingsService = settingsService;
        }

        /// <summary>
        /// Logged in only means the service holds a current user; no cookie or expiry check happens
        /// here.
        /// </summary>
        public bool IsAccountLoggedIn => _tripleAAuthenticationService.CurrentUser != null;
        public bool IsUserSubscribed => _tripleAAuthenticationService.IsUserSubscribed;

        public async Task AuthenticateExistingUser()
        {
            var user = await _tripleAAuthenticationService.AuthenticateExistingUser();
            // Assigned unconditionally, so a null result from the service also clears the
            // factory's account.
            _dataLayerFactory.Account = user;
        }
        public async Task<bool> AuthenticateWithCookies(AuthenticationInformation authenticationInformation)
        {
            // Credentials come from cookies named exactly "email" and "password"; a missing cookie
            // gives null, which is passed on to Login unchanged.
            var username = authenticationInformation.Cookies.FirstOrDefault(x => x.Name == "email")?.Value;
            var password = authenticationInformation.Cookies.FirstOrDefault(x => x.Name == "password")?.Value;
            var user = await _tripleAAuthenticationService.Login(username, password);

            // Only a non-null user counts as success; on failure the factory's previous account is
            // left as it was.
            if (user != null)
            {
                _dataLayerFactory.Account = user;
                return true;
            }
            return false;
        }

        public async Task<string> BuildPaywallUrl(NameValueCollection paywallContext = null)
        {
            return string.Empty;
        }

        public void ClearExistingAccounts()
        {
            // Only the tracking account is cleared; the service's CurrentUser is not touched here,
            // so IsAccountLoggedIn reads the same value as before.
            _dataLayerFactory.Account = null;
        }

        public void ClearNonPersistentCookies(string domainUrl)
        {

        }

        public Task<UserAccount> GetUserAccount()
        {
            // Syncs the factory with the service before returning, so reading the account also
            // refreshes what tracking sees.
            _dataLayerFactory.Account = _tripleAAuthenticationService.CurrentUser;
            return Task.FromResult(_tripleAAuthenticationService.CurrentUser);
        }

        public Task<bool> HasCurrentUserValidSubscription()
        {
            // Returns the same value as the IsUserSubscribed property, wrapped in a completed
            // task.
            return Task.FromResult(_tripleAAuthenticationService.IsUserSubscribed);
        }

        public bool IsLogOffUrl(string url)
        {
            return false;
        }

        public bool IsLogOnUrl(string url)
        {
            return false;
        }

        public async Task Logout()
        {
            // The factory's account is cleared only after the service logout completes; if Logout
            // throws, the account stays set.
            await _tripleAAuthenticationService.Logout();
            _dataLayerFactory.Account = null;
        }
    }
}
