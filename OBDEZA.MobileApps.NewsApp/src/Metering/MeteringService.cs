/*
 * Asks the remote metering endpoint, at API version 1.2, whether an article may be read, and
 * writes the answer onto the article. Unlock reads the current account and the endpoint URL from
 * settings. It then posts the article's current hash, its id, its paying state and the brand
 * without authentication, and copies the returned status to the article. The hash is replaced with
 * the server's hash only when the status is Allowed, and only that status returns true.
 * ConfirmUnlock is not sent in this version.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v1;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
    public class MeteringService : IMeteringService
    {
        private const string API_VERSION_HEADER_KEY = "x-api-version";
        private const string API_VERSION_HEADER_VALUE = "1.2";

        private readonly IRest<UnlockResponse> _restService;
        private readonly IAccountRepository _accountRepository;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;

        public MeteringService(IRest<UnlockResponse> restService, IAccountRepository accountRepository, ISettingsService settingsService, IAppConfig appConfig)
        {
            _accountRepository = accountRepository;
            _settingsService = settingsService;
            _appConfig = appConfig;
            _restService = restService;
        }

        public async Task<bool> Unlock(Article article, bool ConfirmUnlock)
        {
            var user = _accountRepository.GetUserAccount();

            var getMeteringUrl = _settingsService.GetSetting<string>(SettingIdentifier.ServiceMetering);

            // The request carries whatever hash the article holds at that point, so a hash stored
            // from an earlier Allowed response is sent back on the next call.
            var meteringResponse = await _restService.Post(getMeteringUrl, new UnlockRequest()
            {
                HashId = article.MeteringHashString,
                AccountGuid = user.AccountId,
                ArticleId = article.ArticleId,
                Brand = _appConfig.MeteringServiceBrandName,
                PayingState = article.PayingState
            }, authenticated: false, httpRequestHeaders: new Dictionary<string, string>()
            {
                { API_VERSION_HEADER_KEY, API_VERSION_HEADER_VALUE }
            }).ConfigureAwait(false);

            article.PorousReadableStatus = meteringResponse.PorousReadableStatus;

            // On any other status the article keeps its previous hash.
            if (article.PorousReadableStatus == PorousReadableStatus.Allowed)
                article.MeteringHashString = meteringResponse.Hash;

            return article.PorousReadableStatus == PorousReadableStatus.Allowed;
        }
    }
}
