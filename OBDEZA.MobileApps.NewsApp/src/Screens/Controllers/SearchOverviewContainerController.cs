/*
 * Runs article searches for a search term and maps the results, with their tags, to an article
 * overview view model. Blank or whitespace terms produce a null result without any request. Other
 * terms are sanitized for URI use and sent as a "searchTerm" query under "/news/search".
 * UpdateArticleOverview appends a further page of results to the current Data and returns the
 * index where the old items end.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Linq;
using System.Threading;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Services.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class SearchOverviewContainerController : BaseContainerController<SearchResult, ArticleOverviewViewModel>, IArticleController
    {
        readonly ICachedRestService<SearchResult> _searchArticlesOverviewService;
        readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;
        readonly IViewModelMapper<Tag, TagViewModel> _tagViewModelMapper;

        public SearchOverviewContainerController (
            ICachedRestService<SearchResult> searchArticlesOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<Tag, TagViewModel> tagViewModelMapper) : base (aggregateService)
        {
            _searchArticlesOverviewService = searchArticlesOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
            _tagViewModelMapper = tagViewModelMapper;
        }

        protected override Task<SearchResult> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            // Blank input completes straight away with null, which ToViewModel then turns into a
            // null view model.
            if (string.IsNullOrWhiteSpace(apiParameter))
                return Task.FromResult<SearchResult>(null);

            string sanitizedApiParameter = apiParameter.SanitizeAllUriCharacters();
            // The query string is passed as the parameter to the base CreateRequestUrl, so it is
            // joined to the "/news/search" method there.
            return _searchArticlesOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl($"?searchTerm={sanitizedApiParameter}"), false);
        }

        protected override string ApiMethod => "/news/search";

        /// <summary>
        /// Same request as the refresh, but it goes through Get and leaves the cache in place. The
        /// cancellation token is not forwarded.
        /// </summary>
        protected override Task<SearchResult> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            if (string.IsNullOrWhiteSpace(apiParameter))
                return Task.FromResult<SearchResult>(null);

            string sanitizedApiParameter = apiParameter.SanitizeAllUriCharacters();
            return _searchArticlesOverviewService.Get (CreateRequestUrl ($"?searchTerm={sanitizedApiParameter}"), false);
        }

        protected override ArticleOverviewViewModel ToViewModel (SearchResult data)
        {
            if (data == null)
                return null; 

            var articleOverviewViewModel = new ArticleOverviewViewModel
            { 
                Articles = (data.Articles ?? Enumerable.Empty<ArticleOverviewItem>()).Select(_articleOverviewItemMapper.MapToViewModel).ToList(),
                Tags = (data.Tags ?? Enumerable.Empty<Tag>()).Select(_tagViewModelMapper.MapToViewModel).ToList(),
                LoadMoreUrl = data.LoadMoreUrl
            }; 

            if (data.DataLayer != null)
                articleOverviewViewModel.DataLayer = new Dictionary<string, string>(data.DataLayer);

            return articleOverviewViewModel;
        }

        /// <summary>
        /// Adds the articles from a loaded page to the current list and takes over the page's
        /// LoadMoreUrl. The return value is the index of the last article already shown: with 10
        /// current articles it returns 9. When Data.Articles is null, nothing is added, LoadMoreUrl
        /// stays the same, and 0 is returned.
        /// </summary>
        public int UpdateArticleOverview(ArticleOverviewViewModel data)
        {
            int newIndex = 0;
            if (Data.Articles != null)
            {
                newIndex = Data.Articles.Count() - 1;

                Data.Articles.AddRange(data.Articles);
                Data.LoadMoreUrl = data.LoadMoreUrl;
            }

            return newIndex;
        }        
    }
}
