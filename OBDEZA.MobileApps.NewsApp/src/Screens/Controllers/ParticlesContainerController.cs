/*
 * Loads a particles article list and maps each article to an overview view model, keeping its
 * published widget definition id. Every load bypasses the cache: FetchData delegates to the
 * invalidate-and-refetch path. Each request URL always carries the device's unique id as a
 * deviceid query parameter. ApiMethod is empty, so the URL depends only on the base builder and
 * the parameter.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ParticlesContainerController : BaseContainerController<ParticlesArticleListModel, ParticlesArticleListViewModel>
    {
        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _overviewMapper;
        private readonly ICachedRestService<ParticlesArticleListModel> _cachedRestService;
        private readonly IDeviceInformation _deviceInformation;

        public ParticlesContainerController(IContainerAggregateService aggregateService, ICachedRestService<ParticlesArticleListModel> cachedRestService, IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> overviewMapper, IDeviceInformation deviceInformation)
        : base(aggregateService)
        {
            _cachedRestService = cachedRestService;
            _overviewMapper = overviewMapper;
            _deviceInformation = deviceInformation;
        }

        protected override Task<ParticlesArticleListModel> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            // Delegating here means a cached result is never served; the token is ignored.
            return  InvalidateCacheAndFetchNewData(apiParameter);
        }

        protected override Task<ParticlesArticleListModel> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _cachedRestService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), true);
        }

        protected override string CreateRequestUrl(string apiParameter)
        {
            var url = new Uri(base.CreateRequestUrl(apiParameter));
            // Unlike the page overview controller, deviceid is added unconditionally.
            return url.AddQueryToUrl("deviceid", _deviceInformation.UniqueDeviceId).ToString();
        }

        protected override string ApiMethod => "";

        protected override ParticlesArticleListViewModel ToViewModel(ParticlesArticleListModel data)
        {
            // Articles are mapped in their original order into the new view model's list.
            var vm = new ParticlesArticleListViewModel {PublishedWidgetDefinitionId = data.PublishedWidgetDefinitionId};
            foreach (var article in data.Articles)
            {
                vm.Articles.Add(_overviewMapper.MapToViewModel(article));
            }
            return vm;
        }
    }
}
