/*
 * Turns a page-overview API response into a view model of widgets and metadata, and lets the
 * screen change that view model afterwards. FetchData and InvalidateCacheAndFetchNewData both
 * build the request from ApiMethod, which here forwards to the overridable PageOverviewUrl. Both
 * call the page service and pass the request URI and the response to
 * AddQueryParamsToAppPathDataLayer, and ToViewModel then maps the result. GetAdWidgets,
 * GetLoadMoreCompatibleWidget and UpdateChannelOverviewModel work on the current view model in
 * Data, so they dereference it and need data to have been loaded first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class
        BaseOverviewPageContainerController : BaseContainerController<PageOverview, PageOverviewViewModel>
    {
        protected readonly ICachedRestService<PageOverview> _pageOverviewService;
        private readonly IViewModelMapper<List<Widget>, List<WidgetViewModel>> _widgetViewModelMapper;
        private readonly IViewModelMapper<Metadata, MetadataViewModel> _metadataViewModelMapper;
        private readonly ISettingsService _settingsService;

        protected override string ApiMethod => PageOverviewUrl;
        /// <summary>
        /// Subclasses override this to pick the endpoint; the base property has no setter or
        /// initializer, so it is null unless overridden.
        /// </summary>
        protected virtual string PageOverviewUrl { get; }

        public BaseOverviewPageContainerController(ICachedRestService<PageOverview> pageOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<List<Widget>, List<WidgetViewModel>> widgetViewModelMapper,
            IViewModelMapper<Metadata, MetadataViewModel> metadataViewModelMapper,
            ISettingsService settingsService) : base(aggregateService)
        {
            _pageOverviewService = pageOverviewService;
            _widgetViewModelMapper = widgetViewModelMapper;
            _metadataViewModelMapper = metadataViewModelMapper;
            _settingsService = settingsService;
        }

        /// <summary>
        /// Returns each ad widget keyed by its position in Data.Widgets and sets its AdUnitId from
        /// Data.BuildAdUnitId along the way; for example, ads at positions 2 and 7 give keys 2 and
        /// 7.
        /// </summary>
        public Dictionary<int, AdWidgetViewModel> GetAdWidgets()
        {
            var adWidgets = new Dictionary<int, AdWidgetViewModel>();
            for (var ii = 0; ii < Data.Widgets.Count; ii++)
            {
                var widget = Data.Widgets[ii];
                if (widget.WidgetType == WidgetType.Ad)
                {
                    var adWidget = (AdWidgetViewModel) widget;
                    adWidget.AdUnitId = Data?.BuildAdUnitId(_settingsService);
                    adWidgets.Add(ii, adWidget);
                }
            }

            return adWidgets;
        }

        /// <summary>
        /// Finds the article list that load-more paging should extend. Article and particle lists
        /// are their own list, personalised and read-later widgets wrap one, and every other type
        /// yields null. The explicit casts throw if a widget reports one of those types but is a
        /// different class.
        /// </summary>
        public ArticleListWidgetViewModel GetLoadMoreCompatibleWidget(WidgetViewModel widgetViewModel)
        {
            switch (widgetViewModel.WidgetType)
            {
                case WidgetType.ArticleList:
                case WidgetType.Particles:
                    return widgetViewModel as ArticleListWidgetViewModel;
                case WidgetType.Personalised:
                    return ((PersonalisedArticleListWidgetViewModel) widgetViewModel).ArticleListWidgetViewModel;
                case WidgetType.ReadLater:
                    return ((ReadLaterWidgetViewModel) widgetViewModel).ArticleListWidget;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Appends a loaded page of articles to the widget whose PublishedWidgetDefinitionId
        /// matches, takes over its next LoadMoreUrl and PagingBehavior, then rebuilds Data's
        /// article list. Returns -1 when no widget matches and 0 when the match has no load-more
        /// compatible list. Otherwise it returns the last index before appending: with 10 existing
        /// articles it returns 9.
        /// </summary>
        public int UpdateChannelOverviewModel(ArticleOverviewViewModel articleOverview, int section)
        {
            var startOffset = 0;
            var targetWidget = Data.Widgets.FirstOrDefault(w =>
                w.PublishedWidgetDefinitionId == articleOverview.PublishedWidgetDefinitionId);

            if (targetWidget == null)
            {
                return -1;
            }

            targetWidget = GetLoadMoreCompatibleWidget(targetWidget);

            if (targetWidget is ArticleListWidgetViewModel articleListWidgetViewModel)
            {
                startOffset = articleListWidgetViewModel.Articles.Count - 1;
                articleListWidgetViewModel.Articles.AddRange(articleOverview.Articles);
                articleListWidgetViewModel.LoadMoreUrl = articleOverview.LoadMoreUrl;
                articleListWidgetViewModel.PagingBehavior = articleOverview.PagingBehavior;
            }

            Data.GenerateArticleList();
            return startOffset;
        }


        protected override async Task<PageOverview> FetchData(string apiParameter,
            System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            // The request string must parse as an absolute URI, or the Uri constructor throws
            // before any request is made.
            var requestUrl = new System.Uri(CreateRequestUrl(apiParameter));
            var pageOverview = await _pageOverviewService
                .Get(requestUrl.ToString(), false)
                .ConfigureAwait(false);
            AddQueryParamsToAppPathDataLayer(requestUrl, pageOverview);
            return pageOverview;
        }

        protected override async Task<PageOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var requestUrl = new System.Uri(CreateRequestUrl(apiParameter));
            var pageOverview = await _pageOverviewService.InvalidateCacheAndGetNewDataAsync(requestUrl
                .ToString(), false).ConfigureAwait(false);
            AddQueryParamsToAppPathDataLayer(requestUrl, pageOverview);
            return pageOverview;
        }

        protected override PageOverviewViewModel ToViewModel(PageOverview data)
        {
            if (data == null)
            {
                return null;
            }

            var pageOverviewViewModel = new PageOverviewViewModel
            {
                Metadata = _metadataViewModelMapper.MapToViewModel(data.Metadata),
                Widgets = _widgetViewModelMapper.MapToViewModel(data.Widgets)
            };

            if (data.DataLayer != null)
            {
                // The data layer is copied into a new dictionary so edits to the view model's
                // entries do not reach the API model.
                pageOverviewViewModel.DataLayer = new Dictionary<string, string>(data.DataLayer);
            }

            return pageOverviewViewModel;
        }
    }
}
