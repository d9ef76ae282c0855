/*
 * Searches tags by a user-entered term and maps the resulting tags to view models. Fetch and
 * refresh both turn a blank term into a null result without a request. Otherwise the term is
 * passed through SanitizeAllUriCharacters and appended as a searchTerm query to the /news/search/
 * path. That request then goes to the service's Get or InvalidateCacheAndGetNewDataAsync.
 */
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class TagSearchOverviewContainerController : BaseContainerController<SearchResult,
        TagSearchOverviewViewModel>
    {
        private readonly ICachedRestService<SearchResult> _tagSearchOverviewService;
        private readonly IViewModelMapper<Tag, TagViewModel> _tagItemMapper;

        public TagSearchOverviewContainerController(
            ICachedRestService<SearchResult> tagSearchOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<Tag, TagViewModel> tagItemMapper) : base(aggregateService)
        {
            _tagSearchOverviewService = tagSearchOverviewService;
            _tagItemMapper = tagItemMapper;
        }

        protected override Task<SearchResult> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            // Blank terms skip the request entirely, so whatever consumes the task must cope with
            // a null result.
            if (string.IsNullOrWhiteSpace(apiParameter))
            {
                return Task.FromResult<SearchResult>(null);
            }

            var sanitizedApiParameter = apiParameter.SanitizeAllUriCharacters();
            var requestUrl = CreateRequestUrl("?searchTerm=" + sanitizedApiParameter);
            return _tagSearchOverviewService.InvalidateCacheAndGetNewDataAsync(requestUrl, false);
        }

        protected override string ApiMethod { get; } = "/news/search/";

        protected override Task<SearchResult> FetchData(string apiParameter, System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            if (string.IsNullOrWhiteSpace(apiParameter))
            {
                return Task.FromResult<SearchResult>(null);
            }

            var sanitizedApiParameter = apiParameter.SanitizeAllUriCharacters();
            var requestUrl = CreateRequestUrl("?searchTerm=" + sanitizedApiParameter);

            return _tagSearchOverviewService.Get(requestUrl, false);
        }

        /// <summary>
        /// Maps every tag in the response and copies the data layer; data and its Tags list must be
        /// non-null, because Select throws on a null source.
        /// </summary>
        protected override TagSearchOverviewViewModel ToViewModel(SearchResult data)
        {
            var tagSearchOverview = new TagSearchOverviewViewModel
            {
                Tags = data.Tags
                    .Select(tag => _tagItemMapper.MapToViewModel(tag)).ToList()
            };

            if (data.DataLayer != null)
            {
                tagSearchOverview.DataLayer = new System.Collections.Generic.Dictionary<string, string>(data.DataLayer);
            }

            return tagSearchOverview;
        }

        /// <summary>
        /// A 500 ms span; because it is public, static and not readonly, any assignment changes it
        /// for every user of the class.
        /// </summary>
        public static System.TimeSpan DefaultDelay = System.TimeSpan.FromMilliseconds(500);
    }
}
