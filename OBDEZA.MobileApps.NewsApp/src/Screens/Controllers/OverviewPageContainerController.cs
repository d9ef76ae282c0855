/*
 * Fetches page overview data through a cached REST service, adding a deviceid query parameter only
 * when the request path contains the personalised-news marker segment. The normal fetch and the
 * refresh follow the same steps: build the URL, call Get with true, then record the request's
 * query parameters with AddQueryParamsToAppPathDataLayer. The refresh first removes the cached
 * entry keyed by that same URL string. PageOverviewUrl is empty here, so the URL comes from the
 * base builder and the parameter.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class OverviewPageContainerController : BaseOverviewPageContainerController
    {
        private readonly ICache _cache;
        private readonly IDeviceInformation _deviceInformation;

        public OverviewPageContainerController(ICachedRestService<PageOverview> pageOverviewService, IContainerAggregateService aggregateService, IViewModelMapper<System.Collections.Generic.List<Widget>, System.Collections.Generic.List<WidgetViewModel>> widgetViewModelMapper, IViewModelMapper<Metadata, MetadataViewModel> metadataViewModelMapper, ICache cache, IDeviceInformation deviceInformation, ISettingsService settingsService)
            : base(pageOverviewService, aggregateService, widgetViewModelMapper, metadataViewModelMapper, settingsService)
        {
            _cache = cache;
            _deviceInformation = deviceInformation;
        }

        protected override string PageOverviewUrl => "";

        protected override string CreateRequestUrl(string apiParameter)
        {
            // new Uri needs an absolute URL, so the base builder must return one or this
            // constructor throws.
            var url = new Uri(base.CreateRequestUrl(apiParameter));
            // Contains compares whole segments, and Uri.Segments keep trailing slashes, so the
            // marker has to match a segment exactly as Uri splits the path.
            if (!url.Segments.Contains(AppConstants.PersonalisedNewsConstants.PersonalisedNewsUriMarker)) return url.ToString();
            return url.AddQueryToUrl("deviceid", _deviceInformation.UniqueDeviceId).ToString();
        }

        protected override async Task<PageOverview> FetchData(string apiParameter, CancellationToken token = new CancellationToken())
        {
            var requestUrl = new Uri(CreateRequestUrl(apiParameter));
            // The cancellation token is not forwarded.
            var data = await _pageOverviewService.Get(requestUrl.ToString(), true).ConfigureAwait(false);
            AddQueryParamsToAppPathDataLayer(requestUrl,data);
            return data;
        }

        protected override async Task<PageOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var requestUri = new Uri(CreateRequestUrl(apiParameter));
            // Invalidates using the full request URL string, built the same way as in FetchData,
            // before reading again.
            _cache.Invalidate<PageOverview>(requestUri.ToString());
            var data = await _pageOverviewService.Get(requestUri.ToString(), true).ConfigureAwait(false);
            AddQueryParamsToAppPathDataLayer(requestUri, data);
            return data;
        }
    }
}
