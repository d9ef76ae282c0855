/*
 * Builds the breaking-news widget view model from the API widget. The main article and each listed
 * article go through an injected article-overview mapper. The title, category and announcement
 * texts are HTML-decoded. The announcement object is always created, even when the API sends none.
 */
using System.Linq;
using System.Net;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using Announcement = OBDEZA.MobileApps.NewsApp.Models.ApiModels.Announcement;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Widgets
{
    public class BreakingWidgetViewModelMapper : IViewModelMapper<BreakingWidget, BreakingWidgetViewModel>
    {
        /// <summary>
        /// Converts both the single main article and every entry of the article list.
        /// </summary>
        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>
            _articleOverviewItemMapper;

        public BreakingWidgetViewModelMapper(
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper)
        {
            _articleOverviewItemMapper = articleOverviewItemMapper;
        }

        public BreakingWidgetViewModel MapToViewModel(BreakingWidget model)
        {
            return new BreakingWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                Articles = model.Articles?.Select(_articleOverviewItemMapper.MapToViewModel).ToList(),
                MainArticle = _articleOverviewItemMapper.MapToViewModel(model.MainArticle),
                Phase = model.Phase,
                Title = WebUtility.HtmlDecode(model.Title),
                Category = WebUtility.HtmlDecode(model.Category),
                Announcement = new Announcement
                {
                    Category = WebUtility.HtmlDecode(model.Announcement?.Category),
                    Title = WebUtility.HtmlDecode(model.Announcement?.Title)
                }
            };
        }
    }
}
