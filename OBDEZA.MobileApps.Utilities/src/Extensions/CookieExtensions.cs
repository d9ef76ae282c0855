/*
 * Helpers that turn a CookieContainer into a list or array for one domain, test and copy single
 * cookies, and build a container from a response's sign-in Set-Cookie headers.
 * AuthenticationCookieNames drives both IsAuthenticationCookie and GetSsoCookieContainerForDomain,
 * so a change to it changes both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;

namespace OBDEZA.MobileApps.Utilities
{
    public static class CookieExtensions
    {
        private static readonly string[] AuthenticationCookieNames = { "ssotoken", "amlbcookie", "session-jwt" };

        public static List<Cookie> ToList(this CookieContainer container, string domainUrl)
        {
            // new Uri throws on a malformed or relative domainUrl, and GetCookies returns only the
            // cookies that apply to that URI.
            return container.GetCookies(new Uri(domainUrl)).Cast<Cookie>().ToList();
        }

        public static Cookie[] ToArray(this CookieContainer container, string domainUrl)
        {
            return container.ToList(domainUrl).ToArray();
        }

        /// <summary>
        /// True for the sign-in cookies: ssotoken, amlbcookie and session-jwt (matched by substring).
        /// </summary>
        public static bool IsAuthenticationCookie(this Cookie cookie)
        {
            return AuthenticationCookieNames.Any(name => cookie.Name.Contains(name, StringComparison.OrdinalIgnoreCase));
        }

        public static void AddToDictionary(this Cookie cookie, IDictionary<string, object> dictionary)
        {
            // Uses indexer assignment, so a second cookie with the same name overwrites the first
            // instead of throwing.
            dictionary[cookie.Name] = cookie.Value;
        }

        /// <summary>
        /// The sign-in cookies a response sets, stored for the given domain.
        /// </summary>
        public static CookieContainer GetSsoCookieContainerForDomain(this HttpResponseHeaders headers, string domainUrl)
        {
            var container = new CookieContainer();
            if (headers.TryGetValues("Set-Cookie", out var values))
            {
                // The whole header value is tested by substring, so a header passes when any part
                // of it, not just its name, contains one of the names.
                foreach (var value in values.Where(v => AuthenticationCookieNames.Any(name => v.Contains(name, StringComparison.OrdinalIgnoreCase))))
                {
                    // SetCookies parses the header for this URI; a cookie it cannot accept makes
                    // it throw CookieException, which leaves the method.
                    container.SetCookies(new Uri(domainUrl), value);
                }
            }

            return container;
        }
    }
}
