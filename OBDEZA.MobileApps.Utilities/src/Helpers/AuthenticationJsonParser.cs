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
            // A cookie without a domain takes the one of the site it is stored for.
            var cookies = root["cookies"]?.Select(c => string.IsNullOrEmpty((string)c["domain"])
                ? new Cookie((string)c["name"], (string)c["value"], (string)c["path"] ?? "/")
                : new Cookie((string)c["name"], (string)c["value"], (string)c["path"] ?? "/", (string)c["domain"]));

            return new AuthenticationInformation
            {
                AccountGuid = (string)root["accountGuid"],
                Cookies = cookies?.ToArray() ?? new Cookie[0]
            };
        }
    }
}
