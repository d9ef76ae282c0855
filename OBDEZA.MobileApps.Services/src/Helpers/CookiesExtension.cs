using OBDEZA.MobileApps.Services.Authentication;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;

namespace OBDEZA.MobileApps.Services.Helpers
{
    public static class CookiesExtension
    {
        /// <summary>
        /// Takes the Domain Cookies from the CurrentUser and reapplies the Cookies to the HttpRequestMessage
        /// </summary>
        /// <param name="request">HttpRequestMessage to be added to</param>
        /// <param name="domainUrl">The URL of the domain that the Coookies need to be applied to</param>
        /// <param name="currentUser">To apply the Cookies from the CurrentUser is not Null</param>
        public static HttpRequestMessage AppendDomainCookies(this HttpRequestMessage request, string domainUrl, UserAccount currentUser)
        {
            if (currentUser?.Cookies == null)
            {
                // An empty Cookie header is still sent, so callers see the same header shape with
                // or without a user.
                request.Headers.TryAddWithoutValidation("Cookie", string.Empty);
                return request;
            }

            // Throws UriFormatException when domainUrl is not an absolute URI; it is only parsed
            // once a user with cookies is present.
            var domainUri = new Uri(domainUrl);

            var cookies = currentUser.Cookies.GetCookies(domainUri);

            // Using a dictionary will dedupe the Cookies
            var uniqueCookies = new Dictionary<string, string>();

            // Cookies with the same name but different path or domain can all match; the later one
            // overwrites the earlier value.
            foreach (Cookie cookie in cookies)
            {
                if (!uniqueCookies.ContainsKey(cookie.Name))
                {
                    uniqueCookies.Add(cookie.Name, cookie.Value);
                    continue;
                }

                // Update the value for the existing cookkie
                uniqueCookies[cookie.Name] = cookie.Value;
            }

            // Rebuild cookie string
            var cookieString = new StringBuilder();

            foreach (KeyValuePair<string, string> cookie in uniqueCookies)
            {
                // Each pair ends with ";" and no space, e.g. a=1 and b=2 give "a=1;b=2;"; with no
                // matching cookies the header is an empty string.
                cookieString.Append(cookie.Key + "=" + cookie.Value + ";");
            }

            request.Headers.TryAddWithoutValidation("Cookie", cookieString.ToString());

            return request;
        }
    }
}
