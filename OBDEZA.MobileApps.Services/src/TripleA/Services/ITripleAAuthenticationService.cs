/*
 * Tracks the signed-in UserAccount and whether the user is subscribed. It offers async login,
 * logout, a login check, restoring an existing user and refresh, plus a cookie update from a list.
 */
using OBDEZA.MobileApps.Services.Authentication;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.TripleA.Services
{
    public interface ITripleAAuthenticationService
    {
        UserAccount CurrentUser { get; }

        bool IsUserSubscribed { get; }

        Task<UserAccount> Login(string email, string password);

        Task Logout();

        Task<bool> IsLoggedIn();

        Task<UserAccount> AuthenticateExistingUser();

        Task<UserAccount> Refresh();

        void UpdateCookies(System.Collections.Generic.IList<System.Net.Cookie> cookies);
    }
}
