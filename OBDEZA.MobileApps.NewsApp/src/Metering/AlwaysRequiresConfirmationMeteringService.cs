/*
 * Asks for confirmation on every article: it marks the article NeedsConfirmation, uses its id as
 * the hash and returns false, even when ConfirmUnlock is true.
 */
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
    public class AlwaysRequiresConfirmationMeteringService : IMeteringService
    {
        public Task<bool> Unlock(Article article, bool ConfirmUnlock)
        {
            article.MeteringHashString = article.ArticleId;
            article.PorousReadableStatus = PorousReadableStatus.NeedsConfirmation;
            return Task.FromResult(false);
        }
    }
}
