/*
 * Contract for the app's sign-in state. It exposes the current user and flags for login and
 * subscription. Its methods sign in from stored data or from cookies, log out, clear saved
 * accounts and keep the stored cookies up to date.
 */
using OBDEZA.MobileApps.Services.Authentication.Metering;
using OBDEZA.MobileApps.Utilities.Models;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication
{
    public interface IAuthenticationService
    {
        UserAccount CurrentUser { get; }
        bool IsAccountLoggedIn { get; }
        bool IsUserSubscribed { get; }

        Task<UserAccount> AuthenticateExistingUser();
        Task<AuthenticationResult> AuthenticateWithCookies(AuthenticationInformation authenticationInformation);
        void Logout();
        void UpdateCookies(IList<Cookie> cookies);
        void ClearExistingUserAccounts();

        /// <summary>
        /// Stores the sign-in cookies an authenticated response has set.
        /// </summary>
        void UpdateSsoCookie(CookieContainer cookieContainer);
    }
}
