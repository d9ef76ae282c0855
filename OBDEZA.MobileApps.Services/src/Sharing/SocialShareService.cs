/*
 * Asks the social share endpoint for an article's share link, by external id or by dmf, through
 * the injected rest service. Both methods build a path from the API version and the id, run the
 * request on the thread pool and return the result's shareUrl, which is null when no result comes
 * back. They differ on failure: the external-id method returns an empty string, while the dmf
 * method returns a link formed from ArticleBaseURL.
 */
using OBDEZA.MobileApps.Utilities.Configuration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Services.Sharing
{
    public class SocialShareService : ISocialShareService
    {
        private readonly IRestService<SocialShareResult> _socialShareRestService;
        private readonly IAppConfig _appConfig;

        public SocialShareService(IRestService<SocialShareResult> socialShareRestService, IAppConfig appConfig)
        {
            _socialShareRestService = socialShareRestService;
            _appConfig = appConfig;
        }

        public async Task<string> BuildShareUrlForExternalId(string externalArticleId)
        {
            // The id goes into the path as given, e.g. ApiVersion "v1" and id "42" give
            // "v1/socialshare/externalid/42?origin=app" before BuildCleanUrl.
            var url = _appConfig.BuildCleanUrl($"{_appConfig.ApiVersion}/socialshare/externalid/{externalArticleId}?origin=app");
            try
            {
                var socialShareResult = await Task.Run(async () => await _socialShareRestService.Get(url, true));

                return socialShareResult?.shareUrl;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Problem during social share url creation. No default option can be created for external article ids.", new Dictionary<string, object>
                {
                    { "externalArticleId-socialshare-post-url", url }
                });
                return string.Empty;
            }
        }

        public async Task<string> BuildShareUrlForDmfId(string dmf)
        {
            var url = _appConfig.BuildCleanUrl($"{_appConfig.ApiVersion}/socialshare/dmf/{dmf}?origin=app");
            try
            {
                var socialShareResult = await Task.Run(async () => await _socialShareRestService.Get(url, true)).ConfigureAwait(false);

                return socialShareResult?.shareUrl;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Problem during social share url creation. Fallback to default dmf-url", new Dictionary<string, object>
                {
                    { "dmf-socialshare-post-url", url }
                });
                // Fallback example: dmf "7" gives ArticleBaseURL followed by "/7".
                return $"{_appConfig.ArticleBaseURL}/{dmf}";
            }
        }
    }
}
