using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Articles
{
    /// <summary>
    /// Builds the part of an article detail that a teaser already holds, so the detail screen can
    /// show it while the full article loads. The body stays empty.
    /// </summary>
    public class ArticleDetailViewModelFromOverviewItemViewModelMapper : IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel>
    {
        public ArticleDetailViewModel MapToViewModel(ArticleOverviewItemViewModel model)
        {
            if (model == null)
            {
                return null;
            }

            return new ArticleDetailViewModel
            {
                ArticleId = model.ArticleId,
                Title = model.Title,
                Subtitle = model.SubTitle,
                Intro = model.Intro,
                DateTime = model.ArticleDateTime,
                IsPlus = model.IsPlus,
                ArticleType = model.ArticleType,
                TemplateType = model.TemplateType,
                AvailableSelectors = model.AvailableSelectors ?? new Dictionary<string, System.Guid>(),
                Images = model.Image != null ? new List<ImageViewModel> { model.Image } : new List<ImageViewModel>(),
                Layout = model.Layout,
                BlockAds = model.BlockAds,
                Content = model.Content,
                Label = model.Label,
                AudioUrl = model.AudioUrl,
                AudioPlayerId = model.AudioPlayerId
            };
        }
    }
}
