/*
 * Builds, once at construction, a fixed read-only list of URLs for the HTTP request tracker
 * blacklist. It holds the identity and authorization URLs when authentication is enabled, preview
 * and production URLs for two tracker and two heartbeat endpoints from app config, and two Cxense
 * base URLs.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Configuration
{
	public class HttpRequestTrackerUrlBlacklist : IHttpRequestTrackerUrlBlacklist
	{
        public HttpRequestTrackerUrlBlacklist(
			IAuthenticationConfiguration authenticationConfiguration,
			IAppConfig appConfig,
			ICxenseConfiguration cxenseConfiguration)
        {
            var urls = new List<string>();

            // With authentication disabled the two auth URLs are left out, so the list has 10
            // entries then and 12 otherwise.
            if (!authenticationConfiguration.AuthenticationDisabled)
            {
                urls.Add(authenticationConfiguration.GetIdentityUrl);
                urls.Add(authenticationConfiguration.AuthorizationUrl);
            }

            urls.Add(appConfig.MhTrackerPreviewUrl);
            urls.Add(appConfig.MhTrackerProductionUrl);
            urls.Add(appConfig.ElneroTrackerPreviewUrl);
            urls.Add(appConfig.ElneroTrackerProductionUrl);
            urls.Add(appConfig.MhHeartBeatTrackerPreviewUrl);
            urls.Add(appConfig.ElneroHeartBeatTrackerPreviewUrl);
            urls.Add(appConfig.MhHeartBeatTrackerProductionUrl);
            urls.Add(appConfig.ElneroHeartBeatTrackerProductionUrl);
            urls.Add(cxenseConfiguration.CxenseBaseUrl);
            urls.Add(cxenseConfiguration.EventBaseUrl);

            // Values are captured now, so later changes to the configuration objects are not
            // reflected; null or duplicate strings are kept as given.
            Urls = urls;
        }

        public IReadOnlyCollection<string> Urls { get; }
    }
}
