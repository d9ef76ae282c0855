/*
 * Three fixed implementations of IMeteringService that never make a request. Each returns an
 * already-completed UnlockResponse whose readable status is always allowed, always not allowed or
 * always needs confirmation. The article hash, brand and paying state are ignored.
 */
using OBDEZA.MobileApps.Services.Models;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication.Metering
{
    public class AlwaysOpenMeteringService : IMeteringService
    {
        public async Task<UnlockResponse> Unlock(string articleHash, string articleId, string brand, string payingState)
        {
            // Hash is filled with articleId, not articleHash, so callers match the response by
            // article id.
            return await Task.FromResult(new UnlockResponse
            {
                Hash = articleId,
                PorousReadableStatus = PorousReadableStatus.Allowed
            });
        }
    }

    public class AlwaysClosedMeteringService : IMeteringService
    {
        public async Task<UnlockResponse> Unlock(string articleHash, string articleId, string brand, string payingState)
        {
            return await Task.FromResult(new UnlockResponse
            {
                Hash = articleId,
                PorousReadableStatus = PorousReadableStatus.NotAllowed
            });
        }
    }

    public class AlwaysRequiresConfirmationMeteringService : IMeteringService
    {
        public async Task<UnlockResponse> Unlock(string articleHash, string articleId, string brand, string payingState)
        {
            return await Task.FromResult(new UnlockResponse
            {
                Hash = articleId,
                PorousReadableStatus = PorousReadableStatus.NeedsConfirmation
            });
        }
    }
}
