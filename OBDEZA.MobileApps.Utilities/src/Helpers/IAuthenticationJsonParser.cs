/*
 * Contract that turns a JSON string into an AuthenticationInformation object.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public interface IAuthenticationJsonParser
    {
        AuthenticationInformation GetAuthenticationInfo(string json);
    }
}
