/*
 * Keeps every article locked without a network call: it marks the article NotAllowed, uses its
 * article id as the metering hash and returns false, whatever ConfirmUnlock is.
 */
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Authentication;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
    public class AlwaysClosedMeteringService : IMeteringService
    {
        public Task<bool> Unlock(Article article, bool ConfirmUnlock)
        {
            article.MeteringHashString = article.ArticleId;
            article.PorousReadableStatus = PorousReadableStatus.NotAllowed;
            return Task.FromResult(false);
        }
    }
}
