/*
 * Maps one Article through ArticleDetailViewModelMapper and checks the paywall status that results
 * from its paying state, authentication, metering unlock and porous status.
 */
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.Mappers.Articles;
using OBDEZA.MobileApps.NewsApp.Mappers.Images;
using OBDEZA.MobileApps.NewsApp.Mappers.Tags;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using Xunit;

namespace OBDEZA.MobileApps.Tests.NewsApp
{
    public class ArticlePaywallStatusTests
    {
        /// <summary>
        /// Free is unlocked whatever else holds; Paid is unlocked for an authenticated reader;
        /// otherwise it is locked for login, locked as porous when metering says NotAllowed, and
        /// softly unlocked when metering unlocked it and says Allowed.
        /// </summary>
        [Theory]
        [InlineData("Free", false, false, null, ArticleDetailStatus.Unlocked)]
        [InlineData("Paid", true, false, null, ArticleDetailStatus.Unlocked)]
        [InlineData("Paid", false, false, null, ArticleDetailStatus.LockedLogin)]
        [InlineData("Paid", false, false, PorousReadableStatus.NotAllowed, ArticleDetailStatus.LockedPorous)]
        [InlineData("Paid", false, true, PorousReadableStatus.Allowed, ArticleDetailStatus.UnlockedSoft)]
        public void TheDetailCarriesThePaywallStatusOfTheArticle(string payingState, bool entitled, bool unlockedByMetering,
            PorousReadableStatus? metering, ArticleDetailStatus expected)
        {
            var mapper = new ArticleDetailViewModelMapper(new ArticleOverviewItemViewModelMapper(new ImageViewModelMapper()),
                new ImageViewModelMapper(), new TagViewModelMapper());
            // Only the fields that decide the status are set; the mapper must cope with the rest
            // being left at their defaults.
            var article = new Article
            {
                ArticleId = "a1",
                PayingState = payingState,
                AuthenticationDetail = new AuthenticationDetail { IsAuthenticated = entitled },
                Unlocked = unlockedByMetering,
                PorousReadableStatus = metering
            };

            var detail = mapper.MapToViewModel(article);

            Assert.Equal(expected, detail.ArticleStatus);
        }
    }
}
