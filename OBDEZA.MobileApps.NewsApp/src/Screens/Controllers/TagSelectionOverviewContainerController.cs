/*
 * Loads the tag selection overview from /news/tags/selection/ and maps each selection entry to a
 * view model. FetchData calls the service's Get and InvalidateCacheAndFetchNewData calls its
 * InvalidateCacheAndGetNewDataAsync, and both build the URL with CreateRequestUrl.
 */
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class TagSelectionOverviewContainerController : BaseContainerController<TagSelectionOverview,
        TagSelectionOverviewViewModel>
    {
        private readonly ICachedRestService<TagSelectionOverview> _tagSelectionOverviewService;
        private readonly IViewModelMapper<TagSelection, TagSelectionViewModel> _tagOverviewItemMapper;

        public TagSelectionOverviewContainerController(
            ICachedRestService<TagSelectionOverview> tagSelectionOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<TagSelection, TagSelectionViewModel> tagOverviewItemMapper) : base(aggregateService)
        {
            _tagSelectionOverviewService = tagSelectionOverviewService;
            _tagOverviewItemMapper = tagOverviewItemMapper;
        }

        protected override Task<TagSelectionOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _tagSelectionOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), false);
        }

        protected override string ApiMethod { get; } = "/news/tags/selection/";

        protected override Task<TagSelectionOverview> FetchData(string apiParameter, System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            return _tagSelectionOverviewService.Get(CreateRequestUrl(apiParameter), false);
        }

        /// <summary>
        /// Maps each entry of data.Selection in order, passing the item mapper as a method group.
        /// Data and Selection must be non-null, and no data layer is carried into this view model.
        /// </summary>
        protected override TagSelectionOverviewViewModel ToViewModel(TagSelectionOverview data)
        {
            return new TagSelectionOverviewViewModel
            {
                TagOverviews = data.Selection
                    .Select(_tagOverviewItemMapper.MapToViewModel).ToList()
            };
        }
    }
}
