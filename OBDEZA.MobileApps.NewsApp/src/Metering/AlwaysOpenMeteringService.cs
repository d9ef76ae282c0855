/*
 * Unlocks every article locally: it marks the article Allowed, uses its article id as the metering
 * hash and returns true, whatever ConfirmUnlock is.
 */
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
    public class AlwaysOpenMeteringService : IMeteringService
    {
        public Task<bool> Unlock(Article article, bool ConfirmUnlock)
        {
            article.MeteringHashString = article.ArticleId;
            article.PorousReadableStatus = PorousReadableStatus.Allowed;
            return Task.FromResult(true);
        }
    }
}
