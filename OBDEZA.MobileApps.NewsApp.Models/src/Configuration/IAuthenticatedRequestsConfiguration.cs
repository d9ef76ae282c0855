/*
 * Lists the URLs that redirect to the paywall, as a read-only sequence.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
    public interface IAuthenticatedRequestsConfiguration
    {
        IEnumerable<string> UrlsRedirectingToPaywall { get; }
    }
}
