/*
 * Loads the most-read articles from "/news/mostread" and maps them to a trending overview view
 * model. Plain fetches go through Get and refreshes invalidate the cache first, and both pass
 * false as the rest service's second argument. ToViewModel gives no model at all when the response
 * or its article list is missing.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Linq;
using System.Threading;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class TrendingArticlesContainerController : BaseContainerController<ArticleOverview, TrendingArticlesOverviewViewModel>
    {
        readonly ICachedRestService<ArticleOverview> _trendingArticlesOverviewService;
        readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;

        public TrendingArticlesContainerController (
            ICachedRestService<ArticleOverview> trendingArticlesOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper) : base (aggregateService)
        {
            _trendingArticlesOverviewService = trendingArticlesOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
        }

        protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _trendingArticlesOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl (apiParameter), false);
        }

        protected override string ApiMethod => "/news/mostread";

        /// <summary>
        /// The cancellation token is not forwarded to the rest service.
        /// </summary>
        protected override Task<ArticleOverview> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            return _trendingArticlesOverviewService.Get (CreateRequestUrl (apiParameter), false);
        }

        protected override TrendingArticlesOverviewViewModel ToViewModel (ArticleOverview data)
        {
            // Unlike the search controller, a missing article list yields null instead of an empty
            // list, so the view gets no trending model in that case.
            if (data == null || data.Articles == null)
                return null; 

			var trendingArticlesOverviewViewModel = new TrendingArticlesOverviewViewModel { 
				Articles = data.Articles.Select(_articleOverviewItemMapper.MapToViewModel).ToList()
			}; 

            // Copied into a new dictionary, so edits on the view model leave the API model's data
            // layer unchanged.
            if (data.DataLayer != null)
                trendingArticlesOverviewViewModel.DataLayer = new Dictionary<string, string>(data.DataLayer);

            return trendingArticlesOverviewViewModel;
        }
    }
}
