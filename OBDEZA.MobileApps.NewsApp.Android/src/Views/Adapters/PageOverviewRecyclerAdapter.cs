/*
 * Flattens a page's widgets into the rows of an Android RecyclerView and keeps those rows in step
 * with data that arrives later. Setting ChannelData runs ConvertWidgetsToData, which walks Widgets
 * in order and, for each row, appends a SectionTypeCellHelper (widget index, cell type, row) to
 * _cellTypes and a matching object to _cellData, so the two lists stay parallel and index-aligned.
 * GetItemViewType, OnCreateViewHolder and OnBindViewHolder read those lists to choose, build and
 * fill view holders. While attached to a RecyclerView, the adapter listens to the personalised,
 * read-later, particles and load-more controllers and rebuilds one widget's rows, or the whole
 * list, when their data arrives. Row clicks come back through the two listener interfaces and open
 * article paging, start a podcast or edit a read-later list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;

using Autofac;

using Square.Picasso;

using AndroidX.RecyclerView.Widget;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Components.UI;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Managers;
using static OBDEZA.MobileApps.NewsApp.Android.Tracking.PerformanceMonitoring;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Polls;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    /// <summary>
    /// Serves as both the adapter and the click target for its own rows: holders that expose the
    /// listener interfaces are handed this instance while they are on screen. Every service is
    /// resolved from the given lifetime scope in the constructor, and Dispose disposes that scope,
    /// so the scope's lifetime ends with the adapter's.
    /// </summary>
    public class PageOverviewRecyclerAdapter : RecyclerView.Adapter, IArticleItemClickListener, IOptionButtonClickListener
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly IViewTracker _viewTracker;
        private readonly IEventTracker _eventTracker;
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly ISettingsService _settingsService;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly IBel20LayoutConfiguration _bel20LayoutConfiguration;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly IBrandConfig _brandConfig;
        private readonly IAppConfig _appConfig;
        private readonly ITagParser _tagParser;
        private readonly IJsonParser _jsonParser;
        private readonly IFragmentFactory<ArticleImagePagerViewModel> _articleImagePagerFragmentFactory;
        private readonly IAdsService<View> _adsService;
        private readonly IAuthenticationController _authenticationController;
        private readonly ITagManager _tagManager;
        private readonly IReadLaterManager _readLaterManager;
        private readonly IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity> _podcastPlayerService;
        /// <summary>
        /// Lazy, so the poll service is only created when Value is first read, which happens when
        /// the first poll holder is built in OnCreateViewHolder.
        /// </summary>
        private readonly Lazy<IPollService> _pollService;
        private readonly IGDPRService _gdprService;

        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly Picasso _picasso;
        private readonly NavigationService _navigationService;
        private readonly PersonalisedContentContainerController _personalisedContentContainerController;
        private readonly FragmentManager _viewPagerFragmentManager;
        /// <summary>
        /// Held weakly, so the adapter and the holders it passes this reference to do not keep the
        /// context reachable on their own.
        /// </summary>
        private readonly WeakReference<Context> _context;

        /// <summary>
        /// Published widget definition ids of every read-later widget seen while converting
        /// widgets. It is a set, so rebuilding the same page adds each id once;
        /// UpdateReadLaterWidgets requests server data for each entry.
        /// </summary>
        private readonly HashSet<string> _readLaterIds = new HashSet<string>();

        private readonly ParticlesContainerController _particlesContainerController;
        private readonly ArticleListLoadMoreContainerController _loadMoreController;

        /// <summary>
        /// Assigning rebuilds both row lists at once on the calling thread; only
        /// NotifyDataSetChanged is posted through the dispatcher. The value must be non-null with a
        /// non-null Widgets list, because conversion reads Widgets.Count directly.
        /// </summary>
        public PageOverviewViewModel ChannelData
        {
            get { return _channelData; }
            set
            {
                UpdateData(value);
                _dispatcher.BeginInvoke(NotifyDataSetChanged);
            }
        }

        private PageOverviewViewModel _channelData;
        /// <summary>
        /// Row descriptors; position N here describes the same row as position N in _cellData.
        /// Every method that adds, removes or inserts rows must change both lists together, or
        /// binding will pair a holder with another row's data.
        /// </summary>
        private List<SectionTypeCellHelper> _cellTypes = new List<SectionTypeCellHelper>();
        /// <summary>
        /// One entry per row: a widget view model, a single article, a two-article sublist for
        /// tiled rows, an RSS item, null for the edition header, or a placeholder object for
        /// footers.
        /// </summary>
        private List<object> _cellData = new List<object>();
        /// <summary>
        /// Set in OnAttachedToRecyclerView and handed to the HTML and content-renderer holders as a
        /// weak reference.
        /// </summary>
        private WeakReference<RecyclerView> _recycler;

        /// <summary>
        /// Read only while rows are built, so it must be set before ChannelData is assigned for the
        /// edition header row to appear.
        /// </summary>
        public bool IsEditionSection { get; set; }

        /// <summary>
        /// The scope passed here is owned by the adapter from now on: it is used to resolve every
        /// dependency below and is disposed in Dispose.
        /// </summary>
        public PageOverviewRecyclerAdapter(ILifetimeScope lifetimeScope,
            IAndroidPageOverviewConfiguration pageOverviewConfiguration,
            FragmentManager fragmentManager,
            Context context)
        {
            _lifetimeScope = lifetimeScope;
            _context = new WeakReference<Context>(context);
            _viewPagerFragmentManager = fragmentManager;
            _pageOverviewConfiguration = pageOverviewConfiguration;
            _citiesViewConfiguration = _lifetimeScope.Resolve<ICitiesViewConfiguration>();
            _jsonParser = _lifetimeScope.Resolve<IJsonParser>();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _dispatcher = _lifetimeScope.Resolve<IDispatchOnUIThread>();
            _brandConfig = _lifetimeScope.Resolve<IBrandConfig>();

            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _bel20LayoutConfiguration = _lifetimeScope.Resolve<IBel20LayoutConfiguration>();
            _tagParser = _lifetimeScope.Resolve<ITagParser>();
            _authenticationController = _lifetimeScope.Resolve<IAuthenticationController>();
            _appConfig = _lifetimeScope.Resolve<IAppConfig>();
            _tagManager = _lifetimeScope.Resolve<ITagManager>();
            _readLaterManager = _lifetimeScope.Resolve<IReadLaterManager>();
            _pollService = _lifetimeScope.Resolve<Lazy<IPollService>>();
            _articleImagePagerFragmentFactory = _lifetimeScope.Resolve<IFragmentFactory<ArticleImagePagerViewModel>>();
            _adsService = _lifetimeScope.Resolve<IAdsService<View>>();
            _podcastPlayerService = _lifetimeScope.Resolve<IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity>>();

            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _articleDetailPagerController = _lifetimeScope.Resolve<ArticleDetailPagerController>();
            _picasso = _lifetimeScope.Resolve<Picasso>();
            _personalisedContentContainerController = _lifetimeScope.Resolve<PersonalisedContentContainerController>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _particlesContainerController = _lifetimeScope.Resolve<ParticlesContainerController>();
            _loadMoreController = _lifetimeScope.Resolve<ArticleListLoadMoreContainerController>();
            _gdprService = _lifetimeScope.Resolve<IGDPRService>();
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            base.OnAttachedToRecyclerView(recyclerView);
            // Stored before events are registered so that holders created after attaching receive
            // a live recycler reference.
            _recycler = new WeakReference<RecyclerView>(recyclerView);
            // Event subscriptions live only while attached; OnDetachedFromRecyclerView removes
            // them, so a detached adapter no longer rebuilds rows when controllers load data.
            RegisterEvents();
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            base.OnDetachedFromRecyclerView(recyclerView);
            UnregisterEvents();
        }

        // provides us a callback when the item has been Attached (so it will be visible)
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            // Listeners are set when a holder becomes visible and cleared in
            // OnViewDetachedFromWindow, so only on-screen holders hold a reference back to this
            // adapter.
            if (holder is IArticleItemClickListenerViewHolder arCell)
            {
                arCell.ArticleItemClickListener = this;
            }

            if (holder is IOptionButtonClickListenerViewHolder opCell)
            {
                opCell.OptionButtonClickListener = this;
            }

            (holder as IViewHolderLifecycle)?.OnAttachedToWindow();
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);
            if (holder is IArticleItemClickListenerViewHolder arCell)
            {
                arCell.ArticleItemClickListener = null;
            }

            if (holder is IOptionButtonClickListenerViewHolder opCell)
            {
                opCell.OptionButtonClickListener = null;
            }

            (holder as IViewHolderLifecycle)?.OnDetachedFromWindow();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Holders that do not implement IOverviewCellViewHolder, such as the footer built by
            // the default branch of OnCreateViewHolder, are left unbound.
            if (!(holder is IOverviewCellViewHolder overviewViewHolder))
                return;

            overviewViewHolder.SetData(_cellData[position]);
            // SectionHelper must be set before SetViewHolderBackgroundColors, which reads its
            // Section to find the owning widget.
            overviewViewHolder.SectionHelper = _cellTypes[position];

            SetViewHolderBackgroundColors(overviewViewHolder);
        }

        // On viewHolder is created
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The view type is the integer form of the CellType stored in _cellTypes by
            // GetItemViewType; each case inflates a layout without attaching it to parent, as
            // RecyclerView requires.
            var inflater = (LayoutInflater)parent.Context.GetSystemService(Context.LayoutInflaterService);
            switch ((CellType)viewType)
            {
                case CellType.Poll:
                    return new PollViewHolder(inflater.Inflate(Resource.Layout.CellPoll, parent, false), _settingsService, _pollService.Value);
                case CellType.Ad:
                    return new AdViewHolder(inflater.Inflate(Resource.Layout.BelRtlCellAd, parent, false), _adsService);
                case CellType.LiveSports:
                    return new LiveSportsViewHolder(inflater.Inflate(Resource.Layout.CellLiveSports, parent, false), _brandConfig, _pageOverviewConfiguration);
                case CellType.Html:
                    return new HtmlWidgetViewHolder(inflater.Inflate(Resource.Layout.CellHtmlWidget, parent, false), _recycler, _appConfig, _navigationService, _context, _gdprService);
                case CellType.Url:
                    return new UrlWidgetViewHolder(inflater.Inflate(Resource.Layout.CellUrlWidget, parent, false), _gdprService);
                case CellType.Breaking:
                    return new BreakingFullImageViewHolder(inflater.Inflate(Resource.Layout.CellBreakingFullImage, parent, false), _pageOverviewConfiguration, _settingsService);
                case CellType.BreakingAnnouncement:
                    return new BreakingAnnouncementViewHolder(inflater.Inflate(Resource.Layout.CellBreakingAnnouncement, parent, false), _settingsService, _pageOverviewConfiguration);
                case CellType.BreakingWithSlider:
                    return new BreakingNewsWithSliderViewHolder(inflater.Inflate(Resource.Layout.CellBreakingNewsWithSlider, parent, false), _pageOverviewConfiguration, _settingsService, _articleDetailPagerController, _podcastPlayerService);
                // The plain and OptionsEnabled variants build the same holder from the same
                // layout, but as separate view types RecyclerView pools their holders apart;
                // edit-mode rows get the option-button listener from OnViewAttachedToWindow if
                // their holder implements that interface.
                case CellType.ArticleVerticalLeft:
                case CellType.ArticleVerticalLeftOptionsEnabled:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalList, parent, false), _pageOverviewConfiguration, true);
                case CellType.ArticleVerticalRight:
                case CellType.ArticleVerticalRightOptionsEnabled:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListImageRight, parent, false), _pageOverviewConfiguration, true);
                case CellType.ArticleVerticalNoImage:
                case CellType.ArticleVerticalNoImageOptionsEnabled:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListNoImage, parent, false), _pageOverviewConfiguration, true);
                // The four tiled types differ only in layout, chosen in AddArticleList by which of
                // the pair's articles use the Full layout.
                case CellType.ArticleTiled:
                    return new ArticleTiledViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListTile, parent, false));
                case CellType.ArticleTiledLeftBehind:
                    return new ArticleTiledViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListTileUnevenLeft, parent, false));
                case CellType.ArticleTiledRightBehind:
                    return new ArticleTiledViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListTileUnevenRight, parent, false));
                case CellType.ArticleTiledBothBehind:
                    return new ArticleTiledViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListTileUneven, parent, false));
                case CellType.ArticleFullImage:
                    return new ArticleFullImageViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListSlider, parent, false), _pageOverviewConfiguration);
                case CellType.ArticleSliderImageBehind:
                    return new ArticleSliderImageBehindViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListSliderWide, parent, false), _viewPagerFragmentManager, _articleImagePagerFragmentFactory, _pageOverviewConfiguration);
                case CellType.ArticleSliderImageTop:
                    return new ArticleSliderImageTopViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListSliderWideImageBehind, parent, false), _pageOverviewConfiguration, _articleDetailPagerController, _eventTracker, _dataLayerFactory, _podcastPlayerService);
                case CellType.ArticleLoadMore:
                    return new LoadMoreViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalLoadMore, parent, false), _pageOverviewConfiguration, _settingsService, _loadMoreController);
                case CellType.ArticleInfiniteScroll:
                    return new InfiniteScrollViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalInfiniteScroll, parent, false), _loadMoreController);
                case CellType.Bel20:
                    return new Bel20WidgetViewHolder(inflater.Inflate(Resource.Layout.CellBel20Widget, parent, false), _appConfig, _bel20LayoutConfiguration, _settingsService, _navigationService);
                case CellType.EditionHeader:
                    return new ArticleEditionHeaderViewHolder(inflater.Inflate(Resource.Layout.CellArticleListItemHeaderEdition, parent, false), _citiesViewConfiguration, _settingsService, _navigationService);
                case CellType.ArticleSliderImageTopFullWidth:
                    return new ArticleSliderImageTopFullWidthViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListSliderWide, parent, false), _viewPagerFragmentManager, _articleImagePagerFragmentFactory, _pageOverviewConfiguration);
                case CellType.Banner:
                    return new BannerViewHolder(inflater.Inflate(Resource.Layout.CellBannerWidget, parent, false), _picasso, _navigationService);
                case CellType.Personalised:
                    return new PersonalisedCallToActionViewHolder(inflater.Inflate(Resource.Layout.CellPersonalisedCallToAction, parent, false), _navigationService, _picasso, _jsonParser, _authenticationController, _eventTracker, _dataLayerFactory);
                case CellType.PersonalisedEmptyState:
                    return new PersonalisedEmptyStateViewHolder(inflater.Inflate(Resource.Layout.CellPersonalisedEmptyState, parent, false), _pageOverviewConfiguration);
                case CellType.PersonalisedEmptyView:
                    return new PersonalisedEmptyViewHolder(inflater.Inflate(Resource.Layout.CellPersonalisedEmptyView, parent, false), _settingsService);
                case CellType.MessagentContentRenderer:
                    return new MessagentContentRendererWidgetViewHolder(inflater.Inflate(Resource.Layout.CellMessagentContentRendererWidget, parent, false), _recycler, _appConfig, _context, _navigationService, _gdprService);
                case CellType.ReadLater:
                    return new ReadLaterEmptyStateViewHolder(inflater.Inflate(Resource.Layout.CellReadLaterEmptyState, parent, false), _pageOverviewConfiguration);
                case CellType.Profile:
                    return new ProfileViewHolder(inflater.Inflate(Resource.Layout.CellProfile, parent, false), _pageOverviewConfiguration, _picasso);
                case CellType.Header:
                    return new HeaderViewHolder(inflater.Inflate(Resource.Layout.CellHorizontalListHeader, parent, false), _pageOverviewConfiguration, _tagParser, _jsonParser, _navigationService, _eventTracker, _dataLayerFactory);
                case CellType.Rss:
                    return new RssViewHolder(inflater.Inflate(Resource.Layout.widget_rss, parent, false),_picasso, _navigationService, _pageOverviewConfiguration);
                // Covers every type without a case, including ArticleFooter spacers and the
                // Particles placeholder shown while particles articles load, with an empty plain
                // View.
                default:
                    return new EmptyFooterViewHolder(new View(parent.Context));
            }
        }

        public override int ItemCount
        {
            // Row count comes from _cellTypes alone, which is why _cellData must always have the
            // same length.
            get { return _cellTypes.Count; }
        }

        public override int GetItemViewType(int position)
        {
            return (int)_cellTypes[position].CellType;
        }

        public void OnArticleItemClicked(ArticleOverviewItemViewModel article, SectionTypeCellHelper sectionHelper)
        {
            // Reset before any branch, so it happens for podcast taps as well as article taps.
            _viewTracker.ResetTrackEventFlag();

            // Podcasts start playing in place and return early, so no load trace is started and no
            // detail pager opens for them.
            if (article.ArticleType == ArticleType.Podcast)
            {
                _podcastPlayerService.PlayItem(article);
                return;
            }

            // Start tracing to measure article load time
            Service.StartTrace(MHTrace.HomepageTileTap);

            // sectionHelper.Section is the widget index stored when the row was built, so the
            // tapped article is paged within its own widget's list for the three widget kinds
            // below, and within the page-wide ArticleList otherwise.
            if (sectionHelper != null)
            {
                switch (_channelData.Widgets[sectionHelper.Section])
                {
                    case PersonalisedArticleListWidgetViewModel personalizedWidget:
                        _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetArticleClick(personalizedWidget.EventCategory, personalizedWidget.CampaignCode, article));
                        _articleDetailPagerController.NavigateToArticleDetailPager(article, personalizedWidget.ArticleListWidgetViewModel.Articles);
                        break;

                    case ReadLaterWidgetViewModel readLaterWidgetViewModel:
                        _eventTracker.Track(_dataLayerFactory.CreateReadLaterArticleClick(article));
                        _articleDetailPagerController.NavigateToArticleDetailPager(article, readLaterWidgetViewModel.ArticleListWidget.Articles);
                        break;

                    case ParticlesWidgetViewModel particlesWidget:
                        // IndexOf gives the article's position in the particles list for tracking;
                        // it is -1 if the tapped instance is not in that list.
                        var articleIndex = particlesWidget.Articles.IndexOf(article);
                        _eventTracker.Track(_dataLayerFactory.CreateParticlesWidgetArticleClickedDataLayer(article, particlesWidget.RequestId, particlesWidget.RequestSource, articleIndex, particlesWidget.PageType));
                        _articleDetailPagerController.NavigateToArticleDetailPager(article, particlesWidget.Articles);
                        break;

                    default:
                        _articleDetailPagerController.NavigateToArticleDetailPager(article, ChannelData.ArticleList);
                        break;
                }
            }
            else
            {
                // Without a section helper there is no widget to look up, so paging falls back to
                // every article on the page.
                _articleDetailPagerController.NavigateToArticleDetailPager(article, ChannelData.ArticleList);
            }
        }

        public void UpdatePersonalisedWidget(PersonalisedArticleListWidgetViewModel paalwVm)
        {
            if (_channelData?.Widgets == null)
                return;

            // Matches on PublishedWidgetDefinitionId because the incoming view model is a new
            // instance rather than the one held in Widgets.
            var widget = _channelData.Widgets.OfType<PersonalisedArticleListWidgetViewModel>().ToList().FirstOrDefault(x => x.PublishedWidgetDefinitionId == paalwVm.PublishedWidgetDefinitionId);
            if (widget == null)
                return;

            // Replace all cell views for the new view model
            ReplaceSectionWithPersonalisedWidget(widget, paalwVm);

            // The new parts are copied onto the existing widget instead of swapping the instance
            // into Widgets, so the Widgets list and the section indices stored in rows are
            // unchanged.
            widget.ArticleListWidgetViewModel = paalwVm.ArticleListWidgetViewModel;
            widget.CallToActionViewModel = paalwVm.CallToActionViewModel;
            widget.ConfigurationViewModel = paalwVm.ConfigurationViewModel;
            widget.OnBoardingViewModel = paalwVm.OnBoardingViewModel;
        }

        public void CheckNeedsUpdatePersonalisedWidget()
        {
            try
            {
                // Only the first personalised widget on the page is checked; any further
                // personalised widgets are not refreshed here.
                var personalisedVm =
                    _channelData?.Widgets?.FirstOrDefault(x => x.WidgetType == WidgetType.PersonalisedArticleListWidget)
                        as PersonalisedArticleListWidgetViewModel;

                if (personalisedVm == null)
                    return;

                var needsUpdate = false;

                // The onboarding selector takes precedence over the configuration selector; if
                // both are null, needsUpdate stays false and nothing is reloaded.
                if (personalisedVm.OnBoardingViewModel != null)
                {
                    needsUpdate = _tagManager.NeedsRefreshWidget(personalisedVm.OnBoardingViewModel.SelectorId);
                }
                else if (personalisedVm.ConfigurationViewModel != null)
                {
                    needsUpdate = _tagManager.NeedsRefreshWidget(personalisedVm.ConfigurationViewModel.SelectorId);
                }

                if (!needsUpdate)
                    return;

                // Removing before adding keeps exactly one subscription even when the handler is
                // already registered from RegisterEvents.
                _personalisedContentContainerController.DataLoaded -= PersonalisedContentContainerControllerOnDataLoaded;
                _personalisedContentContainerController.DataLoaded += PersonalisedContentContainerControllerOnDataLoaded;

                // The reload result arrives through DataLoaded, which calls
                // UpdatePersonalisedWidget to swap in the widget's new rows.
                _personalisedContentContainerController.InvalidateCacheAndReload(personalisedVm.PublishedWidgetDefinitionId.ToString());
            }
            catch (Exception ex)
            {
                Logger.Warning(ex, "PageOverviewRecyclerAdapter.CheckNeedsUpdatePersonalisedWidget()");
            }
        }

        public void UpdateReadLaterWidgets()
        {
            // Each request answers through ReadLaterLoaded, handled by
            // ReadLaterManagerReadLaterLoaded, which rebuilds the matching widget's rows.
            foreach (var readLaterId in _readLaterIds)
            {
                _readLaterManager.GetServerData(readLaterId);
            }
        }

        public void CheckIfReadLaterWidgetNeedsRefresh()
        {
            // Skips asking the manager when the page has had no read-later widget since the
            // adapter was created.
            if (_readLaterIds.Count == 0)
                return;

            if (_readLaterManager.NeedsRefreshWidget())
            {
                UpdateReadLaterWidgets();
            }
        }

        public void OnOptionButtonClicked(ArticleOverviewItemViewModel article, int adapterPosition)
        {
            // The callback removes the row at the position the holder reported when tapped, from
            // both lists, and animates only that removal instead of rebuilding everything.
            _readLaterManager.EditArticle(article, () =>
            {
                _cellData.RemoveAt(adapterPosition);
                _cellTypes.RemoveAt(adapterPosition);
                NotifyItemRemoved(adapterPosition);
            });
        }

        /// <summary>
        /// Inserts a spacer footer after an article list when the next widget is also a plain
        /// article list with a different widget background colour. For widgets [A white, B grey]
        /// the rows become A's rows, footer, B's rows; for the last widget nothing is added.
        /// </summary>
        private static void AddEmptyCell(PageOverviewViewModel data, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index,
            ArticleListWidgetViewModel articleListWidget)
        {
            if (index < data.Widgets.Count - 1 && data.Widgets[index + 1].WidgetType == WidgetType.ArticleListWidget)
            {
                var nextWidget = data.Widgets[index + 1] as ArticleListWidgetViewModel;
                // If the background colors are different add empty footer
                if (nextWidget != null &&
                    nextWidget.StyleConfiguration.WidgetBackgroundColor != articleListWidget.StyleConfiguration.WidgetBackgroundColor)
                {
                    // Footers use section 0 and a placeholder object; IsWidgetRow excludes them,
                    // so section replacement never removes them as rows of widget 0.
                    cellTypes.Add(CreateSectionTypeCellHelper(0, CellType.ArticleFooter));
                    cellData.Add(new object());
                }
            }
        }

        private static SectionTypeCellHelper CreateSectionTypeCellHelper(int section, CellType type, int row = 0)
        {
            return new SectionTypeCellHelper
            {
                Section = section,
                CellType = type,
                Row = row
            };
        }

        /// <summary>
        /// Adds a Header row whose data is the widget itself when there is a non-empty header text
        /// or a header icon URL; addHeader false adds nothing.
        /// </summary>
        private static void AddArticleHeader(ArticleListWidgetViewModel articleWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData,
            int index, bool addHeader = true)
        {
            if (!addHeader)
                return;

            if (!string.IsNullOrEmpty(articleWidget?.Header) || articleWidget?.StyleConfiguration?.HeaderIconUrl != null)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(articleWidget);
            }
        }

        private static void AddArticleHeader(PersonalisedArticleListWidgetViewModel personalisedWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData,
            int index, bool addHeader = true)
        {
            if (!addHeader)
                return;

            // Unlike the article-list overload, an empty header string still adds a header row
            // here; the row's data is the personalised widget, not its inner list.
            if (personalisedWidget.ArticleListWidgetViewModel?.Header != null || personalisedWidget.ArticleListWidgetViewModel?.StyleConfiguration.HeaderIconUrl != null)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(personalisedWidget);
            }
        }

        private static void AddArticleLoadMore(ArticleListWidgetViewModel articleWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData,
            int index)
        {
            // Both LoadMore and InfiniteScroll need a non-null LoadMoreUrl, so once a page returns
            // no further URL the next rebuild drops the trailing row. PagingBehavior holds one
            // value, so at most one of the two rows is added.
            if (articleWidget.LoadMoreUrl != null && articleWidget.PagingBehavior == ArticleListWidgetPagingBehavior.LoadMore)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleLoadMore));
                cellData.Add(articleWidget);
            }
        }

        private static void AddArticleInfiniteScroll(ArticleListWidgetViewModel articleWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData,
            int index)
        {
            if (articleWidget.LoadMoreUrl != null && articleWidget.PagingBehavior == ArticleListWidgetPagingBehavior.InfiniteScroll)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleInfiniteScroll));
                cellData.Add(articleWidget);
            }
        }

        private static void AddPersonalisedEmptyView(WidgetViewModel vm, List<SectionTypeCellHelper> cellTypes, List<object> cellData,
            int index)
        {
            // Adds the header and then a PersonalisedEmptyView row, used when a personalised
            // widget has an article list with zero articles.
            if (!(vm is PersonalisedArticleListWidgetViewModel personalisedWidget))
                return;

            AddArticleHeader(personalisedWidget, cellTypes, cellData, index);

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.PersonalisedEmptyView));
            cellData.Add(personalisedWidget);
        }

        private void UpdateData(PageOverviewViewModel data)
        {
            // Clears the ad service before rows for the new page are built, so ad rows from the
            // previous page are not reused.
            _adsService.Clear();

            var cellTypes = new List<SectionTypeCellHelper>();
            var cellData = new List<object>();

            // Rows are built into fresh lists and assigned afterwards, so the adapter's lists are
            // swapped in one step rather than filled while the view may read them.
            ConvertWidgetsToData(data, cellTypes, cellData);

            _channelData = data;
            _cellData = cellData;
            _cellTypes = cellTypes;
        }

        private void UpdateCurrentData()
        {
            // Rebuilds from the current page without clearing ads and notifies directly instead of
            // through the dispatcher.
            var cellTypes = new List<SectionTypeCellHelper>();
            var cellData = new List<object>();

            ConvertWidgetsToData(_channelData, cellTypes, cellData);

            _cellData = cellData;
            _cellTypes = cellTypes;
            NotifyDataSetChanged();
        }

        private void RegisterEvents()
        {
            // Unsubscribing first means a second attach without a detach in between does not
            // register each handler twice.
            UnregisterEvents();

            //Watch data for articles being set
            _personalisedContentContainerController.DataLoaded += PersonalisedContentContainerControllerOnDataLoaded;

            _readLaterManager.ReadLaterLoaded += ReadLaterManagerReadLaterLoaded;
            _particlesContainerController.DataLoaded += ParticlesContainerControllerOnDataLoaded;

            _loadMoreController.DataLoaded += LoadMoreDataLoaded;
        }

        private void UnregisterEvents()
        {
            _personalisedContentContainerController.DataLoaded -= PersonalisedContentContainerControllerOnDataLoaded;
            _readLaterManager.ReadLaterLoaded -= ReadLaterManagerReadLaterLoaded;
            _particlesContainerController.DataLoaded -= ParticlesContainerControllerOnDataLoaded;

            _loadMoreController.DataLoaded -= LoadMoreDataLoaded;
        }

        private void ConvertWidgetsToData(PageOverviewViewModel data, List<SectionTypeCellHelper> cellTypes, List<object> cellData)
        {
            // Uses section 0 and null data; IsWidgetRow excludes this type so widget 0's
            // replacements leave it in place.
            if (IsEditionSection)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(0, CellType.EditionHeader));
                cellData.Add(null);
            }

            // The loop index i becomes each row's Section, so rows keep pointing at their widget's
            // position in Widgets. Widget types without a case add no rows.
            for (int i = 0; i < data.Widgets.Count; i++)
            {
                var vm = data.Widgets[i];
                switch (vm.WidgetType)
                {
                    case WidgetType.Ad:
                        var ad = (AdWidgetViewModel)vm;

                        // Fills a missing ad unit id from the page and settings; an id already set
                        // on the widget is kept.
                        if (string.IsNullOrEmpty(ad.AdUnitId))
                        {
                            ad.AdUnitId = data.BuildAdUnitId(_settingsService);
                        }
                        // Every page data-layer pair is written into the ad's custom targeting,
                        // overwriting any key the ad already had.
                        foreach (var keyValue in data.DataLayer)
                        {
                            ad.CustomTargeting[keyValue.Key] = keyValue.Value;
                        }

                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Ad));
                        cellData.Add(ad);
                        break;

                    case WidgetType.Poll:
                        var poll = (PollWidgetViewModel)vm;
                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Poll));
                        cellData.Add(poll);
                        break;

                    case WidgetType.LiveSportsWidget:
                        var ls = (LiveSportsAnnouncementWidgetViewModel)vm;
                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.LiveSports));
                        cellData.Add(ls.Html);
                        break;

                    case WidgetType.CustomWidgetUrl:
                        var cw = (HtmlWidgetViewModel)vm;
                        AddHtmlWidget(cw, cellTypes, cellData, i);
                        break;

                    case WidgetType.UrlWidget:
                        var urlWidget = (UrlWidgetViewModel)vm;
                        AddUrlWidget(urlWidget, cellTypes, cellData, i);
                        break;

                    case WidgetType.Belgacom20Widget:
                        var bel20 = (Bel20WidgetViewModel)vm;
                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Bel20));
                        cellData.Add(bel20);
                        break;

                    case WidgetType.BannerWidget:
                        var banner = (BannerWidgetViewModel)vm;
                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Banner));
                        cellData.Add(banner);
                        break;

                    case WidgetType.BreakingWidget:
                        var breaking = (BreakingWidgetViewModel)vm;
                        // The LastLiveBlog phase gets the announcement cell; every other phase
                        // gets the full-image breaking cell.
                        cellTypes.Add(CreateSectionTypeCellHelper(i, breaking.Phase == BreakingWidgetPhase.LastLiveBlog ? CellType.BreakingAnnouncement : CellType.Breaking));
                        cellData.Add(breaking);

                        // The slider row is added only when there are articles, and it shares the
                        // same breaking view model as the row above.
                        if (breaking.Articles.Count <= 0)
                            break;

                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.BreakingWithSlider));
                        cellData.Add(breaking);
                        break;

                    case WidgetType.PersonalisedArticleListWidget:
                        var personalisedWidget = vm as PersonalisedArticleListWidgetViewModel;

                        AddPersonalisedWidget(personalisedWidget, cellTypes, cellData, i);
                        break;

                    case WidgetType.ArticleListWidget:

                        var articleWidget = (ArticleListWidgetViewModel)vm;

                        AddArticleList(articleWidget, cellTypes, cellData, i);

                        AddEmptyCell(data, cellTypes, cellData, i, articleWidget);
                        break;

                    case WidgetType.MessageContentRenderer:

                        var messagentContent = (MessagentContentRendererWidgetViewModel)vm;
                        AddMessageContentRenderer(messagentContent, cellTypes, cellData, i);
                        break;

                    case WidgetType.ReadLaterWidget:

                        var readLaterWidget = vm as ReadLaterWidgetViewModel;
                        // Recorded while converting so UpdateReadLaterWidgets and
                        // CheckIfReadLaterWidgetNeedsRefresh know which read-later widgets exist.
                        _readLaterIds.Add(readLaterWidget.PublishedWidgetDefinitionId.ToString());
                        AddReadLaterWidget(readLaterWidget, cellTypes, cellData, i);
                        break;

                    case WidgetType.ParticlesWidget:

                        var particlesWidget = vm as ParticlesWidgetViewModel;

                        // The page type is stored on the widget so OnArticleItemClicked can pass
                        // it to the particles click tracking.
                        if (data.DataLayer.TryGetValue("page_type", out var pageType))
                        {
                            particlesWidget.PageType = pageType;
                        }

                        // Three cases: articles already loaded become a normal article list, an
                        // empty list shows only the header, and a null list starts a load and adds
                        // a placeholder.
                        if (particlesWidget.Articles != null)
                        {
                            if (particlesWidget.Articles.Count == 0)
                            {
                                AddArticleHeader(particlesWidget, cellTypes, cellData, i, true);
                            }
                            else
                            {
                                AddArticleList(particlesWidget, cellTypes, cellData, i);
                            }
                        }
                        else
                        {
                            // The load result comes back through
                            // ParticlesContainerControllerOnDataLoaded, which replaces the
                            // Particles placeholder row with the article rows.
                            _particlesContainerController.LoadData(particlesWidget?.Url);

                            cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Particles));
                            cellData.Add(particlesWidget);
                        }
                        break;

                    case WidgetType.ProfileWidget:

                        cellTypes.Add(CreateSectionTypeCellHelper(i, CellType.Profile));
                        cellData.Add(vm);
                        break;

                    case WidgetType.RssWidget:
                        AddRssWidget(vm as RssWidgetViewModel, cellTypes, cellData, i);
                        break;
                }
            }

            // Every built list ends with this footer, which FindInsertPosition relies on when it
            // inserts before the last row.
            cellTypes.Add(CreateSectionTypeCellHelper(0, CellType.ArticleFooter));
            cellData.Add(new object());
        }

        /// <summary>
        /// Stores the loaded articles on the page's particles widget and swaps its placeholder row
        /// for real article rows without rebuilding the whole list.
        /// </summary>
        private void ParticlesContainerControllerOnDataLoaded(object sender, DataLoadedEventArgs<ParticlesArticleListViewModel> dataLoadedEventArgs)
        {
            if (dataLoadedEventArgs.Data == null || _channelData.Widgets == null)
                return;

            // Matching is by PublishedWidgetDefinitionId; the cast yields null only for a widget
            // whose type says particles but whose class is not ParticlesWidgetViewModel.
            var particlesWidget = _channelData.Widgets
                .Where(x => x.WidgetType == WidgetType.ParticlesWidget)
                .Select(x => x as ParticlesWidgetViewModel)
                .FirstOrDefault(x => x.PublishedWidgetDefinitionId == dataLoadedEventArgs.Data.PublishedWidgetDefinitionId);

            // If we cannot find the particles widget we don't need to do anything
            if (particlesWidget == null)
                return;

            var widgetIndex = _channelData.Widgets.IndexOf(particlesWidget);

            // Articles are set before AddArticleList runs, because AddArticleList returns without
            // rows while a particles widget's Articles is null.
            particlesWidget.Articles = dataLoadedEventArgs.Data.Articles;

            // Only a Particles row whose data is the same widget definition is replaced; inserted
            // article rows have other cell types, so the loop does not match them again.
            for (int i = 0; i < _cellTypes.Count; i++)
            {
                if (_cellTypes[i].CellType != CellType.Particles)
                    continue;

                if (!(_cellData[i] is ParticlesWidgetViewModel currentParticlesWidget))
                    continue;

                if (currentParticlesWidget.PublishedWidgetDefinitionId != dataLoadedEventArgs.Data.PublishedWidgetDefinitionId)
                    continue;

                var cellTypes = new List<SectionTypeCellHelper>();
                var cellData = new List<object>();

                AddArticleList(particlesWidget, cellTypes, cellData, widgetIndex);

                _cellTypes.RemoveAt(i);
                _cellData.RemoveAt(i);
                _cellTypes.InsertRange(i, cellTypes);
                _cellData.InsertRange(i, cellData);

                // Copied into locals because the for variable is shared across iterations; the
                // closure keeps this iteration's position and count even if it runs after the loop
                // has moved on.
                var position = i;
                var insertedCount = cellTypes.Count;
                _dispatcher.Invoke(() =>
                {
                    NotifyItemRemoved(position);
                    NotifyItemRangeInserted(position, insertedCount);
                });
            }
        }

        /// <summary>
        /// Turns any widget that carries an article list into rows: a header, then rows shaped by
        /// the list's LayoutType. Vertical lists get one row per article, tiled lists one row per
        /// pair, and horizontal layouts a single slider row.
        /// </summary>
        private void AddArticleList(WidgetViewModel vm, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index, bool addHeader = true)
        {
            var isPersonalisedWidget = false;
            var isReadLaterEditMode = false;
            var readLaterListId = "";
            ArticleListWidgetViewModel articleListWidgetViewModel = null;

            switch (vm)
            {
                // This case must stay before the ArticleListWidgetViewModel case: a particles
                // widget is also an ArticleListWidgetViewModel, and the later case would skip the
                // null-articles check.
                case ParticlesWidgetViewModel particlesWidget:
                    if (particlesWidget.Articles == null)
                        return;
                    articleListWidgetViewModel = particlesWidget;
                    break;

                case ArticleListWidgetViewModel articleListWidget:
                    articleListWidgetViewModel = articleListWidget;
                    break;

                case ReadLaterWidgetViewModel readLaterWidget:
                    isReadLaterEditMode = readLaterWidget.ShowEditMode;
                    articleListWidgetViewModel = readLaterWidget.ArticleListWidget;
                    readLaterListId = readLaterWidget.SelectedReadLaterListId.ToString();
                    break;

                case PersonalisedArticleListWidgetViewModel personalizedWidget:
                    isPersonalisedWidget = true;
                    articleListWidgetViewModel = (vm as PersonalisedArticleListWidgetViewModel)?.ArticleListWidgetViewModel;
                    // A personalised widget with an empty list gets the empty-view rows instead;
                    // one with a null list falls through to the null check below and adds no rows.
                    if (articleListWidgetViewModel != null && articleListWidgetViewModel.Articles.Count == 0)
                    {
                        AddPersonalisedEmptyView(personalizedWidget, cellTypes, cellData, index);
                        return;
                    }
                    break;
            }

            if (articleListWidgetViewModel == null)
                return;

            // Records the widget's index on the list view model, which is the same value as the
            // Section of every row added below.
            articleListWidgetViewModel.LoadMoreSection = index;

            switch (articleListWidgetViewModel.LayoutType)
            {
                case ArticleListViewModelLayoutType.Vertical:

                    if (isPersonalisedWidget)
                    {
                        AddArticleHeader((vm as PersonalisedArticleListWidgetViewModel), cellTypes, cellData, index, addHeader);
                    }
                    else
                    {
                        AddArticleHeader(articleListWidgetViewModel, cellTypes, cellData, index);
                    }

                    // Row is set to j, the article's index in the widget's list, and the article
                    // itself is the row data.
                    for (int j = 0; j < articleListWidgetViewModel.Articles.Count; j++)
                    {
                        var article = articleListWidgetViewModel.Articles[j];

                        switch (article.Layout)
                        {
                            case ArticleListItemStyle.Left:
                                // Read-later lists in edit mode use the OptionsEnabled variants;
                                // Full-layout articles always use ArticleFullImage, even in edit
                                // mode.
                                cellTypes.Add(CreateSectionTypeCellHelper(index, isReadLaterEditMode ? CellType.ArticleVerticalLeftOptionsEnabled : CellType.ArticleVerticalLeft, j));
                                break;

                            case ArticleListItemStyle.Right:
                                cellTypes.Add(CreateSectionTypeCellHelper(index,
                                    isReadLaterEditMode ? CellType.ArticleVerticalRightOptionsEnabled : CellType.ArticleVerticalRight, j));
                                break;

                            case ArticleListItemStyle.Full:
                                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleFullImage, j));
                                break;

                            default:
                                cellTypes.Add(CreateSectionTypeCellHelper(index,
                                    isReadLaterEditMode ? CellType.ArticleVerticalNoImageOptionsEnabled : CellType.ArticleVerticalNoImage, j));
                                break;
                        }

                        // Article font can be selected by customer and should be the same for all articles
                        article.ItemFont = articleListWidgetViewModel.StyleConfiguration.ItemFont;

                        // Tags each article with the selected list's id so the option button knows
                        // which read-later list to edit.
                        if (isReadLaterEditMode)
                        {
                            article.ReadLaterId = readLaterListId;
                        }

                        cellData.Add(article);
                    }

                    // Only vertical lists can end with a load-more or infinite-scroll row; the
                    // other layouts break out without adding one.
                    AddArticleLoadMore(articleListWidgetViewModel, cellTypes, cellData, index);
                    AddArticleInfiniteScroll(articleListWidgetViewModel, cellTypes, cellData, index);
                    return;

                case ArticleListViewModelLayoutType.Tiled:

                    if (isPersonalisedWidget)
                    {
                        AddArticleHeader((vm as PersonalisedArticleListWidgetViewModel), cellTypes, cellData, index, addHeader);
                    }
                    else
                    {
                        AddArticleHeader(articleListWidgetViewModel, cellTypes, cellData, index);
                    }

                    // Articles are taken two at a time; Row is the index of the pair's first
                    // article, so 5 articles give rows 0, 2 and 4.
                    for (int j = 0; j < articleListWidgetViewModel.Articles.Count; j += 2)
                    {
                        // A trailing odd article forms a one-item pair: for 5 articles j = 4 gives
                        // 4 + 2 > 5, so GetRange(4, 1).
                        var sublist = articleListWidgetViewModel.Articles.GetRange(j, ((j + 2) > articleListWidgetViewModel.Articles.Count) ? 1 : 2);

                        cellData.Add(sublist);

                        CellType type;

                        // Full first and last gives BothBehind, Full first only gives LeftBehind,
                        // Full last only gives RightBehind, otherwise Tiled. A one-item pair has
                        // the same first and last, so it is BothBehind when Full and Tiled
                        // otherwise.
                        if (sublist.First().Layout == ArticleListItemStyle.Full)
                        {
                            type = sublist.Last().Layout == ArticleListItemStyle.Full ? CellType.ArticleTiledBothBehind : CellType.ArticleTiledLeftBehind;
                        }
                        else
                        {
                            type = sublist.First().Layout != ArticleListItemStyle.Full && sublist.Last().Layout == ArticleListItemStyle.Full
                                ? CellType.ArticleTiledRightBehind
                                : CellType.ArticleTiled;
                        }

                        cellTypes.Add(CreateSectionTypeCellHelper(index, type, j));
                    }
                    break;

                case ArticleListViewModelLayoutType.HorizontalScroll:

                    if (isPersonalisedWidget)
                    {
                        AddArticleHeader((vm as PersonalisedArticleListWidgetViewModel), cellTypes, cellData, index, addHeader);
                    }
                    else
                    {
                        AddArticleHeader(articleListWidgetViewModel, cellTypes, cellData, index);
                    }

                    cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleSliderImageBehind));
                    // For particles widgets this is the widget itself; for read-later and
                    // personalised widgets it is their inner article list.
                    cellData.Add((vm as ParticlesWidgetViewModel) ?? articleListWidgetViewModel);
                    break;

                case ArticleListViewModelLayoutType.HorizontalScrollImageBehind:

                    if (isPersonalisedWidget)
                    {
                        AddArticleHeader((vm as PersonalisedArticleListWidgetViewModel), cellTypes, cellData, index, addHeader);
                    }
                    else
                    {
                        AddArticleHeader(articleListWidgetViewModel, cellTypes, cellData, index);
                    }

                    cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleSliderImageTop));
                    cellData.Add((vm as ParticlesWidgetViewModel) ?? articleListWidgetViewModel);
                    break;

                case ArticleListViewModelLayoutType.HorizontalScrollFullWidth:

                    if (isPersonalisedWidget)
                    {
                        AddArticleHeader((vm as PersonalisedArticleListWidgetViewModel), cellTypes, cellData, index, addHeader);
                    }
                    else
                    {
                        AddArticleHeader(articleListWidgetViewModel, cellTypes, cellData, index);
                    }

                    cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ArticleSliderImageTopFullWidth));
                    cellData.Add((vm as ParticlesWidgetViewModel) ?? articleListWidgetViewModel);
                    break;
            }
        }

        private void AddHtmlWidget(HtmlWidgetViewModel htmlWidgetViewModel, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            // The header row and the HTML row share the same view model as data.
            if (htmlWidgetViewModel.Header != null)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(htmlWidgetViewModel);
            }

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Html));
            cellData.Add(htmlWidgetViewModel);
        }

        private void AddUrlWidget(UrlWidgetViewModel urlWidgetViewModel, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Url));
            cellData.Add(urlWidgetViewModel);
        }

        private void AddPersonalisedWidget(PersonalisedArticleListWidgetViewModel personalisedWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            // A widget that already has its article list is shown as a list; otherwise it shows an
            // empty state or call-to-action until new data arrives.
            if (personalisedWidget.ArticleListWidgetViewModel != null)
            {
                AddArticleList(personalisedWidget, cellTypes, cellData, index);
                return;
            }

            // Only logged-in accounts start a reload here; its result reaches
            // UpdatePersonalisedWidget, which replaces the placeholder rows added below.
            if (_authenticationController.IsAccountLoggedIn)
            {
                _personalisedContentContainerController.InvalidateCacheAndReload(personalisedWidget.PublishedWidgetDefinitionId.ToString());
            }

            if (personalisedWidget.EmptyStateViewModel != null)
            {
                AddPersonalisedEmptyState(personalisedWidget, cellTypes, cellData, index);
                return;
            }

            // With neither an empty state nor a call-to-action, no rows are added yet;
            // FindInsertPosition later places the loaded rows where this section would sit.
            if (personalisedWidget.CallToActionViewModel != null)
            {
                AddPersonalisedCTAState(personalisedWidget, cellTypes, cellData, index);
            }
        }

        private void AddPersonalisedEmptyState(PersonalisedArticleListWidgetViewModel personalisedWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            if (personalisedWidget.EmptyStateViewModel.Header != null)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(personalisedWidget);
            }

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.PersonalisedEmptyState));
            cellData.Add(personalisedWidget);
        }

        private void AddPersonalisedCTAState(PersonalisedArticleListWidgetViewModel personalisedWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            if (personalisedWidget.CallToActionViewModel.Header != null)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                // The call-to-action header row carries the call-to-action view model, while the
                // main row carries the whole personalised widget.
                cellData.Add(personalisedWidget.CallToActionViewModel);
            }

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Personalised));
            cellData.Add(personalisedWidget);
        }

        private void AddReadLaterEmptyState(ReadLaterWidgetViewModel readLaterWidgetViewModel, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            if (!string.IsNullOrEmpty(readLaterWidgetViewModel.EmptyState.Header))
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(readLaterWidgetViewModel.EmptyState);
            }

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.ReadLater));
            cellData.Add(readLaterWidgetViewModel);
        }

        private void AddReadLaterWidget(ReadLaterWidgetViewModel readLaterWidget, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            // An empty state takes precedence over an article list when both are set.
            if (readLaterWidget.EmptyState != null)
            {
                AddReadLaterEmptyState(readLaterWidget, cellTypes, cellData, index);
            }
            else if (readLaterWidget.ArticleListWidget != null)
            {
                AddArticleList(readLaterWidget, cellTypes, cellData, index);
            }
        }

        private void AddMessageContentRenderer(MessagentContentRendererWidgetViewModel messagentContent, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            if (!string.IsNullOrEmpty(messagentContent.Header))
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(messagentContent);
            }

            cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.MessagentContentRenderer));
            cellData.Add(messagentContent);
        }

        private void AddRssWidget(RssWidgetViewModel rssViewModel, List<SectionTypeCellHelper> cellTypes, List<object> cellData, int index)
        {
            if (!string.IsNullOrEmpty(rssViewModel.Header))
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Header));
                cellData.Add(rssViewModel);
            }
            // One RSS row per item, with the item itself as row data.
            foreach (var item in rssViewModel.Items)
            {
                cellTypes.Add(CreateSectionTypeCellHelper(index, CellType.Rss));
                cellData.Add(item);
            }
        }

        #region DataHandling

        private void PersonalisedContentContainerControllerOnDataLoaded(object sender, DataLoadedEventArgs<PersonalisedArticleListWidgetViewModel> dataLoadedEventArgs)
        {
            if (dataLoadedEventArgs?.Data == null)
                return;

            UpdatePersonalisedWidget(dataLoadedEventArgs.Data);
        }

        private void ReadLaterManagerReadLaterLoaded(object sender, ReadLaterWidgetViewModel e)
        {
            // Matching is by PublishedWidgetDefinitionId; the new model's data is copied onto the
            // widget already in Widgets so its index is unchanged.
            var allReadLaterWidgetVms = _channelData?.Widgets?.OfType<ReadLaterWidgetViewModel>().ToList();
            if (e == null || allReadLaterWidgetVms == null)
                return;

            var readLaterWidgetVmToReplace = allReadLaterWidgetVms.FirstOrDefault(w => w.PublishedWidgetDefinitionId == e.PublishedWidgetDefinitionId);
            if (readLaterWidgetVmToReplace == null)
                return;

            // An article list takes precedence over an empty state; with neither, no rows are
            // rebuilt, but both fields below are still overwritten with null.
            if (e.ArticleListWidget != null)
            {
                ReplaceSectionWithArticles(readLaterWidgetVmToReplace, e);
            }
            else if (e.EmptyState != null)
            {
                ReplaceSectionWithReadLaterEmptyState(readLaterWidgetVmToReplace, e);
            }

            readLaterWidgetVmToReplace.EmptyState = e.EmptyState;
            readLaterWidgetVmToReplace.ArticleListWidget = e.ArticleListWidget;
        }

        /// <summary>
        /// Removes every row of the widget's section and puts the rebuilt rows back where the
        /// section's first row was. sectionIndex is taken before removal, so it still points at
        /// that first row after earlier sections are untouched. A section with no existing rows is
        /// placed before the first row of a later section, or before the closing footer. The
        /// edition header and footers are never part of a section. The lists are edited in place, because cellTypes and
        /// _cellTypes are the same object. The reassignment at the end changes nothing.
        /// </summary>
        private void ReplaceSectionWithArticles(WidgetViewModel widget, WidgetViewModel newData)
        {
            // Rows are matched by this widget index, so it must be the same index used when the
            // rows were built.
            var section = _channelData.Widgets.IndexOf(widget);

            var sectionIndex = FindInsertPosition(section);

            var cellTypes = _cellTypes;
            var cellData = _cellData;

            for (var i = 0; i < cellTypes.Count; i++)
            {
                if (!IsWidgetRow(cellTypes[i], section))
                    continue;

                cellTypes.RemoveAt(i);
                cellData.RemoveAt(i);
                // Stepping back re-checks the row that shifted into position i after RemoveAt.
                i--;
            }

            var newCellTypes = new List<SectionTypeCellHelper>();
            var newCellData = new List<object>();

            AddArticleList(newData, newCellTypes, newCellData, section);

            cellTypes.InsertRange(sectionIndex, newCellTypes);
            cellData.InsertRange(sectionIndex, newCellData);

            _cellTypes = cellTypes;
            _cellData = cellData;

            _dispatcher.Invoke(NotifyDataSetChanged);
        }

        private void ReplaceSectionWithPersonalisedWidget(WidgetViewModel widget, PersonalisedArticleListWidgetViewModel paalw)
        {
            var section = _channelData.Widgets.IndexOf(widget);

            // Taken before any row is removed; rows of this section form one block and rows before
            // it are untouched, so the position stays valid after removal.
            var sectionIndex = FindInsertPosition(section);

            var cellTypes = _cellTypes;
            var cellData = _cellData;

            for (var i = 0; i < cellTypes.Count; i++)
            {
                if (!IsWidgetRow(cellTypes[i], section))
                    continue;

                cellTypes.RemoveAt(i);
                cellData.RemoveAt(i);
                i--;
            }

            var newCellTypes = new List<SectionTypeCellHelper>();
            var newCellData = new List<object>();

            // Only one state is rebuilt, checked in this order: empty state, then call-to-action,
            // then article list.
            if (paalw.EmptyStateViewModel != null)
            {
                AddPersonalisedEmptyState(paalw, newCellTypes, newCellData, section);
            }
            else if (paalw.CallToActionViewModel != null)
            {
                AddPersonalisedCTAState(paalw, newCellTypes, newCellData, section);
            }
            else if (paalw.ArticleListWidgetViewModel != null)
            {
                AddArticleList(paalw, newCellTypes, newCellData, section);
            }

            cellTypes.InsertRange(sectionIndex, newCellTypes);
            cellData.InsertRange(sectionIndex, newCellData);

            _cellTypes = cellTypes;
            _cellData = cellData;

            _dispatcher.Invoke(NotifyDataSetChanged);
        }

        private void ReplaceSectionWithReadLaterEmptyState(WidgetViewModel widget, ReadLaterWidgetViewModel readLaterWidgetViewModel)
        {
            // The read-later widget's rows are replaced by its empty-state header and empty-state
            // row, at the same place in the list.
            var section = _channelData.Widgets.IndexOf(widget);

            var sectionIndex = FindInsertPosition(section);

            var cellTypes = _cellTypes;
            var cellData = _cellData;

            for (var i = 0; i < cellTypes.Count; i++)
            {
                if (!IsWidgetRow(cellTypes[i], section))
                    continue;

                cellTypes.RemoveAt(i);
                cellData.RemoveAt(i);
                i--;
            }

            var newCellTypes = new List<SectionTypeCellHelper>();
            var newCellData = new List<object>();

            AddReadLaterEmptyState(readLaterWidgetViewModel, newCellTypes, newCellData, section);

            cellTypes.InsertRange(sectionIndex, newCellTypes);
            cellData.InsertRange(sectionIndex, newCellData);

            _cellTypes = cellTypes;
            _cellData = cellData;

            _dispatcher.Invoke(NotifyDataSetChanged);
        }

        /// <summary>
        /// The edition header and footers carry section 0 without belonging to widget 0, so they
        /// are excluded to keep section replacement from deleting them.
        /// </summary>
        private static bool IsWidgetRow(SectionTypeCellHelper cellType, int section)
        {
            return cellType.Section == section
                && cellType.CellType != CellType.ArticleFooter
                && cellType.CellType != CellType.EditionHeader;
        }

        /// <summary>
        /// Returns where a section's rows start, or where they would go if the section currently
        /// has none.
        /// </summary>
        private int FindInsertPosition(int section)
        {
            var index = _cellTypes.FindIndex(ct => IsWidgetRow(ct, section));
            // With no rows for this section, the rows go before the first row of a later widget.
            if (index < 0)
                index = _cellTypes.FindIndex(ct => ct.Section > section);
            // When no later widget has rows, the rows go before the last row, which
            // ConvertWidgetsToData always makes the closing footer.
            return index >= 0 ? index : _cellTypes.Count - 1;
        }

        /// <summary>
        /// This will only get to use in the scenario that we have InfiniteList mode or LoadMore
        /// </summary>
        private void LoadMoreDataLoaded(object sender, DataLoadedEventArgs<ArticleOverviewViewModel> e)
        {
            // The widget is found by definition id among all widgets on the page, regardless of
            // type.
            var widget = _channelData.Widgets.FirstOrDefault(w => w.PublishedWidgetDefinitionId == e.Data.PublishedWidgetDefinitionId);
            if (widget == null)
                return;

            switch (widget)
            {
                case PersonalisedArticleListWidgetViewModel articleListWidget:
                    articleListWidget.ArticleListWidgetViewModel.Articles.AddRange(e.Data.Articles);
                    // A null LoadMoreUrl from the response removes the load-more or
                    // infinite-scroll row on the rebuild below.
                    articleListWidget.ArticleListWidgetViewModel.LoadMoreUrl = e.Data.LoadMoreUrl;
                    articleListWidget.ArticleListWidgetViewModel.PagingBehavior = e.Data.PagingBehavior;
                    break;

                case ArticleListWidgetViewModel articleWidget:
                    // Only plain article lists, which include particles widgets, copy their teaser
                    // label colours onto the new articles.
                    SetStyleConfigurationOnArticles(e.Data.Articles, articleWidget.StyleConfiguration);
                    articleWidget.Articles.AddRange(e.Data.Articles);
                    articleWidget.LoadMoreUrl = e.Data.LoadMoreUrl;
                    articleWidget.PagingBehavior = e.Data.PagingBehavior;
                    break;

                case ReadLaterWidgetViewModel readLaterWidget:
                    readLaterWidget.ArticleListWidget.Articles.AddRange(e.Data.Articles);
                    readLaterWidget.ArticleListWidget.LoadMoreUrl = e.Data.LoadMoreUrl;
                    readLaterWidget.ArticleListWidget.PagingBehavior = e.Data.PagingBehavior;
                    break;
            }
            // New articles are also appended to the page-wide list, so taps that page through
            // ChannelData.ArticleList include them.
            _channelData.ArticleList.AddRange(e.Data.Articles);
            // The whole list is rebuilt rather than inserting rows, so any row change caused by
            // the new paging state is picked up.
            UpdateCurrentData();
        }

        #endregion DataHandling

        #region BackgroundColor

        private void SetViewHolderBackgroundColors(IOverviewCellViewHolder cell)
        {
            var bgCell = cell as IBackgroundColorViewHolder;

            if (bgCell == null)
                return;

            // The owning widget comes from the row's section; only holders that implement
            // IBackgroundColorViewHolder get colours.
            var widget = _channelData.Widgets[cell.SectionHelper.Section];
            switch (widget)
            {
                // This case also catches particles widgets. Personalised and read-later widgets
                // use their inner list's style, and widget types without a case leave the holder's
                // colours unchanged.
                case ArticleListWidgetViewModel articleWidget:
                    SetBackgroundForArticleList(bgCell, articleWidget);
                    break;

                case PersonalisedArticleListWidgetViewModel personalisedUserListWidget:
                    SetBackgroundForArticleList(bgCell, personalisedUserListWidget.ArticleListWidgetViewModel);
                    break;

                case ReadLaterWidgetViewModel readLaterWidget:
                    SetBackgroundForArticleList(bgCell, readLaterWidget.ArticleListWidget);
                    break;

                case HtmlWidgetViewModel htmlWidget:
                    bgCell.SetBackgroundColor(htmlWidget.StyleConfiguration.WidgetBackgroundColor.ToPlatformColor(), htmlWidget.StyleConfiguration.ItemBackgroundColor.ToPlatformColor());
                    break;
            }
        }

        /// <summary>
        /// A personalised or read-later widget without an inner list leaves the holder's colours
        /// unchanged.
        /// </summary>
        private void SetBackgroundForArticleList(IBackgroundColorViewHolder articleBgCell, ArticleListWidgetViewModel articleListWidgetViewModel)
        {
            if (articleListWidgetViewModel == null)
                return;

            articleBgCell.SetBackgroundColor(articleListWidgetViewModel.StyleConfiguration.WidgetBackgroundColor.ToPlatformColor(), articleListWidgetViewModel.StyleConfiguration.ItemBackgroundColor.ToPlatformColor());
        }

        #endregion BackgroundColor

        private void SetStyleConfigurationOnArticles(List<ArticleOverviewItemViewModel> articles,
            ArticleListWidgetStyleConfigurationViewModel styleConfiguration)
        {
            // Only teaser label colours are copied here; the item font is set per article when
            // vertical rows are built in AddArticleList.
            articles.ForEach(article =>
            {
                article.TeaserBackgroundColor = styleConfiguration.TeaserLabelBackgroundColor;
                article.TeaserForegroundColor = styleConfiguration.TeaserLabelForegroundColor;
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the scope ends every component the scope tracks for disposal, so nothing
            // resolved in the constructor should be used after this.
            _lifetimeScope?.Dispose();

            base.Dispose(disposing);
        }
    }
}
