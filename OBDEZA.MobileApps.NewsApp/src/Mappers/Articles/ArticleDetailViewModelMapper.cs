/*
 * Turns an API article into the detail view model. Display texts are HTML-decoded, images, related
 * teasers and tags go through injected mappers, and missing collections become empty ones. The
 * layout reuses the teaser mapper's MapLayout. GetArticleStatus is public and static and can be
 * called without a mapper instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Articles
{
    /// <summary>
    /// Maps a full article from the API, including the status the paywall reads (see
    /// GetArticleStatus).
    /// </summary>
    public class ArticleDetailViewModelMapper : IViewModelMapper<Article, ArticleDetailViewModel>
    {
        /// <summary>
        /// Compared exactly, case included, with Article.PayingState in GetArticleStatus.
        /// </summary>
        public const string FreeArticlePayingState = "Free";

        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;
        private readonly IViewModelMapper<Image, ImageViewModel> _imageMapper;
        private readonly IViewModelMapper<Tag, TagViewModel> _tagMapper;

        /// <summary>
        /// The three mappers are applied element by element to images, related articles and tags;
        /// Select with a method group keeps whatever each returns, null included.
        /// </summary>
        public ArticleDetailViewModelMapper(
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<Image, ImageViewModel> imageMapper,
            IViewModelMapper<Tag, TagViewModel> tagMapper)
        {
            _articleOverviewItemMapper = articleOverviewItemMapper;
            _imageMapper = imageMapper;
            _tagMapper = tagMapper;
        }

        public ArticleDetailViewModel MapToViewModel(Article model)
        {
            // A null article maps to null instead of throwing.
            if (model == null)
            {
                return null;
            }

            // Body, Video, ExternalContent and DataLayer are passed on as received; only the plain
            // text fields are decoded.
            return new ArticleDetailViewModel
            {
                ArticleId = model.ArticleId,
                Title = WebUtility.HtmlDecode(model.Title),
                Subtitle = WebUtility.HtmlDecode(model.Subtitle),
                Intro = WebUtility.HtmlDecode(model.Intro),
                Body = model.Body,
                DateTime = model.DateTime,
                Author = WebUtility.HtmlDecode(model.Author),
                Source = WebUtility.HtmlDecode(model.Source),
                City = model.City,
                IsPlus = model.IsPlus,
                ArticleType = (ArticleType)model.ArticleType,
                TemplateType = (TemplateType)model.TemplateType,
                AvailableSelectors = model.AvailableSelectors ?? new Dictionary<string, System.Guid>(),
                Video = model.Video,
                Images = model.Images?.Select(_imageMapper.MapToViewModel).ToList() ?? new List<ImageViewModel>(),
                RelatedArticles = model.RelatedArticles?.Select(_articleOverviewItemMapper.MapToViewModel).ToList() ?? new List<ArticleOverviewItemViewModel>(),
                Tags = model.Tags?.Select(_tagMapper.MapToViewModel).ToList() ?? new List<TagViewModel>(),
                ArticleHash = model.MeteringHashString,
                ArticleWebUri = model.ArticleWebUri,
                ArticleReadUri = model.ArticleReadUri,
                Section = model.Section != null ? new SectionViewModel { Id = model.Section.Id, Name = WebUtility.HtmlDecode(model.Section.Name) } : null,
                DataLayer = model.DataLayer,
                Layout = ArticleOverviewItemViewModelMapper.MapLayout(model.Layout),
                BlockAds = model.BlockAds,
                Content = model.Content != null ? new ContentViewModel { Rel = model.Content.Rel, Url = model.Content.Url } : null,
                ExternalContent = model.ExternalContent,
                ArticleStatus = GetArticleStatus(model),
                Label = WebUtility.HtmlDecode(model.Label),
                AudioUrl = model.AudioUrl,
                AudioPlayerId = model.AudioPlayerId
            };
        }

        /// <summary>
        /// Unlocked: free, or the API served it to an entitled reader. UnlockedSoft: opened through
        /// metering for this reader. LockedPorous: metering was asked and did not open it (the
        /// reader is logged in; the wall offers a subscription or asks to confirm). LockedLogin:
        /// anything else, where the wall asks to log in.
        /// </summary>
        public static ArticleDetailStatus GetArticleStatus(Article article)
        {
            // The order of the checks decides overlapping cases: an article fetched again with an
            // accepted hash is UnlockedSoft even when it is also free, because this check comes
            // first.
            if (article.Unlocked)
            {
                return ArticleDetailStatus.UnlockedSoft;
            }

            // Null means metering was not asked, and the article falls through to the next check.
            // Any answer other than Allowed locks, even for a free article, because the free check
            // comes later.
            if (article.PorousReadableStatus.HasValue && article.PorousReadableStatus != PorousReadableStatus.Allowed)
            {
                return ArticleDetailStatus.LockedPorous;
            }

            // Example: PayingState "Free", Unlocked false and PorousReadableStatus null give
            // Unlocked. The same article with any other paying state and no authenticated reader
            // gives LockedLogin.
            if (article.PayingState == FreeArticlePayingState || article.AuthenticationDetail?.IsAuthenticated == true)
            {
                return ArticleDetailStatus.Unlocked;
            }

            return ArticleDetailStatus.LockedLogin;
        }
    }
}
