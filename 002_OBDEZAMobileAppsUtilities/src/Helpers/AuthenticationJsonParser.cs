using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    /// <summary>
    /// Reads {"accountGuid": "...", "cookies": [{"name", "value", "domain", "path"}]} as sent by
    /// the login page.
    /// </summary>
    public class AuthenticationJsonParser : IAuthenticationJsonParser
    {
        public AuthenticationInformation GetAuthenticationInfo(string json)
        {
            var root = JObject.Parse(json);
            var cookies = root["cookies"]?.Select(c => new Cookie(
                (string)c["name"], (string)c["value"], (string)c["path"] ?? "/", (string)c["domain"] ?? string.Empty));

            return new AuthenticationInformation
            {
                AccountGuid = (string)root["accountGuid"],
                Cookies = cookies?.ToArray() ?? new Cookie[0]
            };
        }
    }
}
