/*
 * Contract for the REST calls that turn sign-in cookies into a user account and check a signed-in
 * account's access to a URL.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication
{
    public interface IAuthenticationClient
    {
        Task<AuthenticationResult> AuthenticateWithCookies(List<Cookie> cookies, string phoneId, string accountGuid);
        Task<AuthorizeResult> Authorize(UserAccount account, string phoneId, string url);
    }
}
