/*
 * Loads the read-later list through a cached REST service and keeps only its Widget part, mapped
 * to the widget view model. Normal loads and forced refreshes build the same request URL and
 * differ only in the service call they make.
 */
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.ReadLater
{
    public class ReadLaterContainerController : BaseContainerController<ReadLaterModel, ReadLaterWidgetViewModel>
	{
        private readonly ICachedRestService<ReadLaterModel> _cachedRestService;
        /// <summary>
        /// Typed on ReadLaterWidget rather than ReadLaterModel, because ToViewModel maps only the
        /// model's Widget.
        /// </summary>
        private readonly IViewModelMapper<ReadLaterWidget, ReadLaterWidgetViewModel> _readLaterMapper;

        public ReadLaterContainerController(IContainerAggregateService aggregateService, IViewModelMapper<ReadLaterWidget, ReadLaterWidgetViewModel> readLaterMapper, ICachedRestService<ReadLaterModel> cachedRestService) : base(aggregateService)
        {
            _readLaterMapper = readLaterMapper;
            _cachedRestService = cachedRestService;
        }

        protected override Task<ReadLaterModel> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            // Goes through the cache; use InvalidateCacheAndFetchNewData when the list has
            // changed, for example after adding or removing an article.
            return _cachedRestService.Get(fetchApiCall, true, "application/json", true);
        }

        /// <summary>
        /// Builds its URL exactly as FetchData does, then asks the service to drop the cached entry
        /// before fetching.
        /// </summary>
        protected override Task<ReadLaterModel> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            return _cachedRestService.InvalidateCacheAndGetNewDataAsync(fetchApiCall, true);
        }

        protected override string ApiMethod => "/personalised/readlater/";

        protected override ReadLaterWidgetViewModel ToViewModel(ReadLaterModel data)
        {
            // Everything in the model besides Widget is dropped from the view model.
            return _readLaterMapper.MapToViewModel(data.Widget);
        }
    }
}
