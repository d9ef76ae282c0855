/*
 * Asks the metering endpoint whether an article can be unlocked. It takes the stored account and a
 * configured URL and sends one authenticated POST with an API version header. The service's
 * UnlockResponse is returned unchanged.
 */
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Models;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication.Metering
{
    public class MeteringService : IMeteringService
    {
        private const string ApiVersionHeaderKey = "x-api-version";
        private const string ApiVersionHeaderValue = "1.2";

        private readonly IRestService<UnlockResponse> _restService;
        private readonly IAccountRepository _accountRepository;
        private readonly ISettingsService _settingsService;

        public MeteringService(IRestService<UnlockResponse> restService, IAccountRepository accountRepository,
            ISettingsService settingsService)
        {
            _accountRepository = accountRepository;
            _settingsService = settingsService;
            _restService = restService;
        }

        public async Task<UnlockResponse> Unlock(string articleHash, string articleId, string brand, string payingState)
        {
            // The stored account supplies the AccountGuid sent in the body, so an account must be
            // saved before this call.
            var existingUserAccount = _accountRepository.GetUserAccount();
            var requestUrl = _settingsService.GetSetting<string>(SettingIdentifier.PorousMeteringUrl);
            var request = new HttpRequestMessage(HttpMethod.Post, requestUrl);
            // The request is built here rather than passed as a URL, because only a prepared
            // HttpRequestMessage lets the version header "x-api-version: 1.2" be attached.
            request.Headers.Add(ApiVersionHeaderKey, ApiVersionHeaderValue);

            // The final true makes the rest service send the request as authenticated.
            return await _restService.Post(request, new UnlockRequest
            {
                hashId = articleHash,
                AccountGuid = existingUserAccount.AccountId,
                articleId = articleId,
                brand = brand,
                PayingState = payingState
            }, true);
        }
    }
}
