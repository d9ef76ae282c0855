/*
 * Asks the remote metering endpoint, at API version 2.0 and the ServiceMeteringV2 URL, whether an
 * article may be read, and records the answer on the article. It posts the account id, the article
 * id, the brand and ConfirmUnlock as IsConfirmed. Unlike version 1.2 it sends neither the stored
 * hash nor the paying state. The returned AllowedState becomes the article's status. Only when
 * that status is Allowed is the response's RSA value stored as the article's metering hash and
 * true returned.
 */
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v2;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
    public class MeteringServiceV2 : IMeteringService
    {
        private const string API_VERSION_HEADER_KEY = "x-api-version";
        private const string API_VERSION_HEADER_VALUE = "2.0";

        private readonly IRest<UnlockResponseDto> _restService;
        private readonly IAccountRepository _accountRepository;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;

        public MeteringServiceV2(IRest<UnlockResponseDto> restService,
                                 IAccountRepository accountRepository,
                                 ISettingsService settingsService,
                                 IAppConfig appConfig)
        {
            _accountRepository = accountRepository;
            _settingsService = settingsService;
            _appConfig = appConfig;
            _restService = restService;
        }

        public async Task<bool> Unlock(Article article, bool ConfirmUnlock)
        {
            var user = _accountRepository.GetUserAccount();

            var getMeteringUrl = _settingsService.GetSetting<string>(SettingIdentifier.ServiceMeteringV2);

            // ConfirmUnlock is passed to the server unchanged as IsConfirmed; this code does not
            // decide what the flag does to the answer.
            var meteringResponse = await _restService.Post(getMeteringUrl, new UnlockRequestDto()
            {
                AccountId = user.AccountId,
                ArticleId = article.ArticleId,
                Brand = _appConfig.MeteringServiceBrandName,
                IsConfirmed = ConfirmUnlock
            }, authenticated: false, httpRequestHeaders: new Dictionary<string, string>()
            {
                { API_VERSION_HEADER_KEY, API_VERSION_HEADER_VALUE }
            }).ConfigureAwait(false);

            article.PorousReadableStatus = meteringResponse.AllowedState;

            // Any status other than Allowed leaves the article's previous hash in place and
            // returns false.
            if (article.PorousReadableStatus == PorousReadableStatus.Allowed)
                article.MeteringHashString = meteringResponse.RSA;

            return article.PorousReadableStatus == PorousReadableStatus.Allowed;
        }
    }
}
