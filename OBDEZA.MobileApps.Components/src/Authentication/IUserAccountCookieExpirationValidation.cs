/*
 * Contract for deciding whether a user account's session cookie should be treated as expired.
 */
using OBDEZA.MobileApps.Services.Authentication;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public interface IUserAccountCookieExpirationValidation
    {
        bool IsExpired(UserAccount userAccount);
    }
}
