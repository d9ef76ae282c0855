/*
 * Holds the current authentication information, with cookies and an account GUID, replacing it
 * from JSON through the injected parser or resetting it to an empty state.
 */
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Services.Helpers
{
    public class AuthenticationHelperStore : IAuthenticationHelperStore
    {
        private readonly IAuthenticationJsonParser _authenticationJsonParser;
        private AuthenticationInformation _authenticationInformation;

        public AuthenticationHelperStore(IAuthenticationJsonParser parser)
        {
            _authenticationJsonParser = parser;
            // Starts from the empty state, so GetAuthenticationInformation is non-null until a
            // parse sets something else.
            Clear();
        }

        public List<System.Net.Cookie> GetCookies()
        {
            // ToList returns a new list, so callers cannot change the stored array through it;
            // null when the parsed info or its cookies are null.
            return _authenticationInformation?.Cookies?.ToList();
        }

        public AuthenticationInformation GetAuthenticationInformation()
        {
            return _authenticationInformation;
        }

        public void Clear()
        {
            _authenticationInformation = new AuthenticationInformation
            {
                Cookies = new System.Net.Cookie[] { },
                AccountGuid = string.Empty
            };
        }

        public void SetCookiesFromJson(string cookiejson)
        {
            // Blank or whitespace JSON keeps the current information unchanged.
            if (string.IsNullOrWhiteSpace(cookiejson)) { return; }

            // If the parser throws, the store is left in the cleared empty state.
            Clear();
            _authenticationInformation = _authenticationJsonParser.GetAuthenticationInfo(cookiejson);
        }
    }
}
