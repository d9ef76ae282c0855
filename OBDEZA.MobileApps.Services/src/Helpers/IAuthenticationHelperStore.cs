/*
 * Gives access to authentication state: stored cookies and authentication information, clearing
 * both, and loading cookies from a JSON string.
 */
using System.Collections.Generic;
using System.Net;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Services.Helpers
{
    public interface IAuthenticationHelperStore
    {
        List<Cookie> GetCookies();

        AuthenticationInformation GetAuthenticationInformation();

        void Clear();
        void SetCookiesFromJson(string cookiejson);
    }
}
