/*
 * Fetches an article overview through a cached REST service, taking a path relative to the API
 * base URL, and maps it into a view model with injected mappers for the article items and the
 * metadata. UpdateTagOverview appends a further page of articles to the overview already loaded,
 * using the load-more URL that each page carries.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class TagArticlesOverviewContainerController :  BaseContainerController<ArticleOverview, ArticleOverviewViewModel> 
    {
        private readonly ICachedRestService<ArticleOverview> _tagOverviewService;
        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;
        private readonly IViewModelMapper<Metadata, MetadataViewModel> _metaDataViewModelMapper;

        public TagArticlesOverviewContainerController(ICachedRestService<ArticleOverview> tagOverviewService, 
            IContainerAggregateService aggregateService, 
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper, 
            IViewModelMapper<Metadata, MetadataViewModel> metaDataViewModelMapper) : base(aggregateService)
        {
            _tagOverviewService = tagOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
            _metaDataViewModelMapper = metaDataViewModelMapper;
        }

        /// <summary>
        /// Used to force fresh data; like FetchData, it goes through the overridden
        /// CreateRequestUrl.
        /// </summary>
        protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            return _tagOverviewService.InvalidateCacheAndGetNewDataAsync(fetchApiCall, false);
        }

        /// <summary>
        /// Left empty because the CreateRequestUrl override builds the URL from the base URL and
        /// the parameter alone.
        /// </summary>
        protected override string ApiMethod => "";

        /// <summary>
        /// Trailing slashes are trimmed so that exactly one slash joins the two parts: base
        /// "host/api//" and parameter "tags/x" give "host/api/tags/x".
        /// </summary>
        protected override string CreateRequestUrl(string apiParameter)
        {
            return AppConfiguration.ApiBaseURL.TrimEnd('/') + "/" + apiParameter;
        }

        protected override Task<ArticleOverview> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            return _tagOverviewService.Get(fetchApiCall, true, "application/json", true);
        }

        /// <summary>
        /// A null article list becomes an empty list, so the view model always holds a list that
        /// UpdateTagOverview can append to.
        /// </summary>
        protected override ArticleOverviewViewModel ToViewModel(ArticleOverview data)
        {
            var overview = new ArticleOverviewViewModel
            {
                Articles = (data.Articles ?? Enumerable.Empty<ArticleOverviewItem>()).Select(_articleOverviewItemMapper.MapToViewModel).ToList(),
                PagingBehavior = data.PagingBehavior,
                LoadMoreUrl = data.LoadMoreUrl,
                AvailableSelectors = data.AvailableSelectors,
                Metadata = _metaDataViewModelMapper.MapToViewModel(data.Metadata)
            };
            if (data.DataLayer != null)
            {
                // Copied into a new dictionary, so later edits to the view model's data layer
                // leave the API model's untouched.
                overview.DataLayer = new System.Collections.Generic.Dictionary<string, string>(data.DataLayer);
            }
            return overview;
        }

        /// <summary>
        /// Appends the new page's articles and takes its load-more URL, returning the index of the
        /// last article already loaded; with 10 loaded it returns 9. If no article list was loaded,
        /// nothing is appended and 0 is returned. Data must already be set.
        /// </summary>
        public int UpdateTagOverview(ArticleOverviewViewModel data)
        {
            var startIndex = 0;
            if (Data.Articles != null)
            {
                startIndex = Data.Articles.Count - 1;
                Data.Articles.AddRange(data.Articles);
                Data.LoadMoreUrl = data.LoadMoreUrl;
            }
            return startIndex;
        }
    }
}
