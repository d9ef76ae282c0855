/*
 * Loads the highlights article overview and maps it to a view model for display. FetchData calls
 * the service's Get and InvalidateCacheAndFetchNewData calls its
 * InvalidateCacheAndGetNewDataAsync, both on the fixed /news/highlights path through
 * CreateRequestUrl. ToViewModel maps each article with the item mapper and copies the data layer.
 */
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class HighlightsContainerController : BaseContainerController<ArticleOverview,
        HighlightsOverviewViewModel>
    {
        private readonly ICachedRestService<ArticleOverview> _articlesOverviewService;
        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;

        public HighlightsContainerController(
            ICachedRestService<ArticleOverview> articlesOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper) : base(
            aggregateService)
        {
            _articlesOverviewService = articlesOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
        }

        protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _articlesOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), false);
        }

        /// <summary>
        /// Initialised once per instance; CreateRequestUrl builds both fetch and refresh requests
        /// from it.
        /// </summary>
        protected override string ApiMethod { get; } = "/news/highlights";

        protected override Task<ArticleOverview> FetchData(string apiParameter, System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            return _articlesOverviewService.Get(CreateRequestUrl(apiParameter), false);
        }

        /// <summary>
        /// Returns null when the response or its Articles list is null, so a missing list yields no
        /// view model at all; an empty list yields a view model with no articles.
        /// </summary>
        protected override HighlightsOverviewViewModel ToViewModel(ArticleOverview data)
        {
            if (data?.Articles == null)
            {
                return null;
            }

            var highlightsOverview = new HighlightsOverviewViewModel
            {
                Articles = data.Articles
                    .Select(article => _articleOverviewItemMapper.MapToViewModel(article)).ToList()
            };

            if (data.DataLayer != null)
            {
                // Copied into a new dictionary so the view model's entries stay independent of the
                // response's.
                highlightsOverview.DataLayer = new System.Collections.Generic.Dictionary<string, string>(data.DataLayer);
            }

            return highlightsOverview;
        }
    }
}
