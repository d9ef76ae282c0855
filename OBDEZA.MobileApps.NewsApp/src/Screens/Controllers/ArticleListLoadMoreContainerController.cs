/*
 * Loads a further page of an article overview from a URL given relative to the configured API
 * base, and maps it to an overview view model. ApiMethod is empty and CreateRequestUrl is
 * overridden, so the caller passes the whole path, such as a load-more URL from an earlier page.
 * Both the plain fetch and the refresh go through InvalidateCacheAndGetNewDataAsync with the same
 * flag, so every load issues the same call.
 */
using System;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ArticleListLoadMoreContainerController : BaseContainerController<ArticleOverview, ArticleOverviewViewModel>
    {
        readonly ICachedRestService<ArticleOverview> _cachedLoadMoreOverviewService;
        readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;

        public ArticleListLoadMoreContainerController (
            ICachedRestService<ArticleOverview> cachedLoadMoreOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper) : base (aggregateService)
        {
            _cachedLoadMoreOverviewService = cachedLoadMoreOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
        }

        protected override string ApiMethod => "";

        protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _cachedLoadMoreOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl (apiParameter), true);
        }

        /// <summary>
        /// Only trailing slashes on the base are trimmed, and the parameter is not touched. A base
        /// "A/" with parameter "p" gives "A/p", while parameter "/p" gives "A//p".
        /// </summary>
        protected override string CreateRequestUrl(string apiParameter)
        {            
            return $"{AppConfiguration.ApiBaseURL.TrimEnd('/')}/{apiParameter}";
        }

        /// <summary>
        /// The cancellation token is not forwarded. Each load-more request invalidates the cache,
        /// just like a refresh.
        /// </summary>
        protected override Task<ArticleOverview> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            return _cachedLoadMoreOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl (apiParameter), true);
        }

        protected override ArticleOverviewViewModel ToViewModel (ArticleOverview data)
        {
            // Unlike the other overview controllers this does not check data for null; missing
            // articles give an empty list.
            var articleOverviewViewModel = new ArticleOverviewViewModel
            { 
                PublishedWidgetDefinitionId = data.PublishedWidgetDefinitionId,
                Articles = (data.Articles ?? Enumerable.Empty<ArticleOverviewItem>()).Select(_articleOverviewItemMapper.MapToViewModel).ToList(),
                PagingBehavior = data.PagingBehavior,
                LoadMoreUrl = data.LoadMoreUrl,
                AvailableSelectors = data.AvailableSelectors
            }; 

            // The data layer is copied into a new dictionary, so later edits on the view model do
            // not change the API model's dictionary.
            if (data.DataLayer != null)
                articleOverviewViewModel.DataLayer = new Dictionary<string, string>(data.DataLayer);

            return articleOverviewViewModel;
        }        
    }
}
