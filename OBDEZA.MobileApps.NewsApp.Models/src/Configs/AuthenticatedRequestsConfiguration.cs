/*
 * Supplies the one URL fragment listed as redirecting to the paywall; the list is built once per
 * instance in the constructor and exposed only as IEnumerable<string>.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class AuthenticatedRequestsConfiguration : IAuthenticatedRequestsConfiguration
    {
        public AuthenticatedRequestsConfiguration()
        {
            UrlsRedirectingToPaywall = new List<string>() { "meld-aan-in-app" };
        }

        public IEnumerable<string> UrlsRedirectingToPaywall { get; }
    }
}
