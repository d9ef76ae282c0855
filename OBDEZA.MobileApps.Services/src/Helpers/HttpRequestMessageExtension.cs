/*
 * Builds a Cookie header for an outgoing request from the cookies that a user account holds for
 * one domain. When the user or their cookie store is null, an empty Cookie header is added
 * instead.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using OBDEZA.MobileApps.Services.Authentication;

namespace OBDEZA.MobileApps.Services.Helpers
{
	public static class HttpRequestMessageExtension
	{
		public static HttpRequestMessage AppendDomainCookies(HttpRequestMessage request, string domainUrl, UserAccount currentUser)
		{
			if(currentUser?.Cookies == null)
			{
				request.Headers.TryAddWithoutValidation("Cookie", string.Empty);
				return request;
			}

			var uri = new System.Uri(domainUrl);

			// GetCookies returns only the cookies whose domain and path match this URI.
			CookieCollection domainCookies = currentUser.Cookies.GetCookies(uri);

			var cookies = new Dictionary<string, string>();

			foreach(Cookie cookie in domainCookies)
			{
				// Cookies that share a name collapse to the last value seen, so each name appears
				// once.
				if(!cookies.ContainsKey(cookie.Name))
				{
					cookies.Add(cookie.Name, cookie.Value);
				}
				else
				{
					cookies[cookie.Name] = cookie.Value;
				}
			}

			var sb = new StringBuilder();
			foreach(var kvp in cookies)
			{
				// Each pair ends with a semicolon, so cookies a=1 and b=2 give "a=1;b=2;".
				sb.Append(kvp.Key + "=" + kvp.Value + ";");
			}

			request.Headers.TryAddWithoutValidation("Cookie", sb.ToString());
			return request;
		}
	}
}
