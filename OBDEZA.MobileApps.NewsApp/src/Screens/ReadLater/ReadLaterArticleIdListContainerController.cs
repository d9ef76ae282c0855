/*
 * Loads the ids of articles saved to read later and maps them to a view model with an injected
 * mapper. Both fetch paths call InvalidateCacheAndGetNewDataAsync, so the cached copy is dropped
 * on every load, normal loads included.
 */
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.ReadLater
{
    /// <summary>
    /// Embedded article id list container
    /// </summary>
    public class ReadLaterArticleIdListContainerController : BaseContainerController<ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel>
	{
		/// <summary>
		/// Used only through InvalidateCacheAndGetNewDataAsync, never through a plain cached Get.
		/// </summary>
		private readonly ICachedRestService<ReadLaterArticleIdListModel> _cachedRestService;
		private readonly IViewModelMapper<ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel> _mapper;

		public ReadLaterArticleIdListContainerController(IContainerAggregateService aggregateService,
			IViewModelMapper<ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel> mapper,
			ICachedRestService<ReadLaterArticleIdListModel> cachedRestService) : base(aggregateService)
		{
			_cachedRestService = cachedRestService;
			_mapper = mapper;
		}

        protected override string ApiMethod => "/news/readlaterarticleids/";

        /// <summary>
        /// Delegates to the invalidating fetch, so every load skips the cached copy; the
        /// cancellation token is not passed on.
        /// </summary>
        protected override Task<ReadLaterArticleIdListModel> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            return InvalidateCacheAndFetchNewData(apiParameter);
        }

        protected override Task<ReadLaterArticleIdListModel> InvalidateCacheAndFetchNewData(string apiParameter)
		{
			// The URL comes from the inherited CreateRequestUrl together with this controller's
			// ApiMethod.
			var fetchApiCall = CreateRequestUrl(apiParameter);
			return _cachedRestService.InvalidateCacheAndGetNewDataAsync(fetchApiCall, true);
		}

	    protected override ReadLaterArticleIdListViewModel ToViewModel(ReadLaterArticleIdListModel data)
	    {
            // The whole mapping is left to the injected mapper.
            return _mapper.MapToViewModel(data);
	    }
    }
}
