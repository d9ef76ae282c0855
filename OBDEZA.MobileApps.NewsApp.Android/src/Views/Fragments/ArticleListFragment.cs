/*
 * Shows a pull-to-refresh list of articles loaded from an API URL stored in the fragment's
 * arguments. OnCreateView builds the RecyclerView and adapter, hooks the controller's DataLoaded
 * event and starts the first load. The view stays hidden until SetArticles fills the adapter,
 * reveals the list, stops the spinner, records that data has loaded and tracks the view. A pull, a
 * PubSub RefreshChannelEventArgs message or a resume after a first load that had not finished all
 * reload from the same URL. Handlers are removed on pause and re-added on resume, and every
 * service comes from a per-fragment Autofac lifetime scope that Dispose releases.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;
using PubSub;
using Fragment = AndroidX.Fragment.App.Fragment;
using OBDEZA.MobileApps.NewsApp.Advertisement;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class ArticleListFragment : Fragment, ITrackableView
    {
        private readonly ArticleListContainerController _articleListContainerController;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;
        private readonly ArticleListLoadMoreContainerController _loadMoreController;
        private readonly IAndroidMyNewsSelectionConfiguration _mySelectionConfiguration;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly NavigationService _navigationService;
        private readonly IAdsService<View> _adsService;
        /// <summary>
        /// Set true by the first SetArticles and never cleared here. It gates TrackView and decides
        /// whether OnPause asks for a reload.
        /// </summary>
        private bool _dataLoaded;
        /// <summary>
        /// Set only in OnPause and cleared by OnResume once it has started the reload.
        /// </summary>
        private bool _reloadOnResume;
        /// <summary>
        /// Whoever creates the fragment must put the list's API URL in Arguments under this key,
        /// because every load reads it from there.
        /// </summary>
        public const string KeyApiUrl = "com.valnerio.articlelist.apiurl";

        public IViewTracker ViewTracker { get; }
        public bool DisableTrackingForOneRequest { get; set; }

        /// <summary>
        /// Each time the hint is set, the tracker's event flag is cleared and tracking is tried
        /// again. TrackView still does nothing until data has loaded and the hint is true.
        /// </summary>
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                ViewTracker.ResetTrackEventFlag();
                TrackView();
            }
        }

        private View _mainView;
        private ZeroHeightSwipeRefreshLayout _pullToRefreshView;
        private RecyclerView _recyclerView;
        protected ArticleRecyclerAdapter Adapter { get; private set; }
        protected ILifetimeScope LifetimeScope { get; }

        /// <summary>
        /// Read on every load, so refreshes always use the URL currently in Arguments.
        /// </summary>
        private string CurrentApiUrlForArticleList => Arguments.GetString(KeyApiUrl);

        public ArticleListFragment()
        {
            // The constructor runs before OnCreateView, so all dependencies are ready when the
            // view is built. The child scope opened here owns them until Dispose.
            LifetimeScope = App.Container.BeginLifetimeScope();
            _navigationService = LifetimeScope.Resolve<NavigationService>();
            _adsService = LifetimeScope.Resolve<IAdsService<View>>();
            _citiesViewConfiguration = LifetimeScope.Resolve<ICitiesViewConfiguration>();
            _pageOverviewConfiguration = LifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
            _articleDetailPagerController = LifetimeScope.Resolve<ArticleDetailPagerController>();
            _settingsService = LifetimeScope.Resolve<ISettingsService>();
            _appConfig = LifetimeScope.Resolve<IAppConfig>();
            _loadMoreController = LifetimeScope.Resolve<ArticleListLoadMoreContainerController>();
            _mySelectionConfiguration = LifetimeScope.Resolve<IAndroidMyNewsSelectionConfiguration>();
            _articleListContainerController = LifetimeScope.Resolve<ArticleListContainerController>();
            ViewTracker = LifetimeScope.Resolve<IViewTracker>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _mainView = inflater.Inflate(Resource.Layout.article_list, container, false);
            // Kept hidden until SetArticles shows it, so the list area stays blank while the first
            // load runs.
            _mainView.Visibility = ViewStates.Gone;

            _pullToRefreshView = _mainView.FindViewById<ZeroHeightSwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            _pullToRefreshView.Refresh += RefreshChannel;

            //setup recyclerview
            _recyclerView = _pullToRefreshView.FindViewById<RecyclerView>(Resource.Id.recyclerview);
            _recyclerView.SetBackgroundColor(_pageOverviewConfiguration.BackgroundColor.ToPlatformColor());
            _recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));

            Adapter = new ArticleRecyclerAdapter(ViewTracker, _articleDetailPagerController,
                _pageOverviewConfiguration, _settingsService, _appConfig, 
                _mySelectionConfiguration, _citiesViewConfiguration, _navigationService,
                _adsService, _loadMoreController)
            {
                LabelSetting = LabelSetting.Hidden,
            };
            _recyclerView.SetAdapter(Adapter);

            _articleListContainerController.DataLoaded += SetArticles;
            // The result does not come back from this call; it arrives through the DataLoaded
            // handler hooked up on the line above.
            _articleListContainerController.LoadData(CurrentApiUrlForArticleList);

            this.Subscribe<RefreshChannelEventArgs>(RefreshChannel);

            return _mainView;
        }

        public override void OnResume()
        {
            base.OnResume();
            TrackView();

            // OnResume follows OnCreateView, which has already attached the handlers. Removing
            // before adding keeps each handler attached exactly once.
            UnregisterEvents();
            RegisterEvents();

            // A first load still running at pause time may have completed unheard, so load again.
            if (_reloadOnResume)
            {
                _reloadOnResume = false;
                RefreshChannel();
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Example: pausing before the first SetArticles leaves _dataLoaded false, so this
            // becomes true and the next OnResume reloads once.
            _reloadOnResume = !_dataLoaded;
            UnregisterEvents();
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();
            // Runs before _pullToRefreshView is set to null below, because UnregisterEvents
            // dereferences it.
            UnregisterEvents();
            Adapter = null;
            _mainView?.Dispose();
            _mainView = null;
            _recyclerView?.Dispose();
            _recyclerView = null;
            _pullToRefreshView?.Dispose();
            _pullToRefreshView = null;
        }

        /// <summary>
        /// Tracks the controller's current Data, and only when data has loaded and the fragment is
        /// user-visible.
        /// </summary>
        public void TrackView()
        {
            if (_dataLoaded && UserVisibleHint)
            {
                ViewTracker.TrackView(_articleListContainerController.Data);
            }
        }

        private void UnregisterEvents()
        {
            _pullToRefreshView.Refresh -= RefreshChannel;
            _articleListContainerController.DataLoaded -= SetArticles;
            this.Unsubscribe<RefreshChannelEventArgs>(RefreshChannel);
        }

        private void RegisterEvents()
        {
            _pullToRefreshView.Refresh += RefreshChannel;
            _articleListContainerController.DataLoaded += SetArticles;
            this.Subscribe<RefreshChannelEventArgs>(RefreshChannel);
        }

        /// <summary>
        /// Adapts the Refresh event's (sender, EventArgs) signature to the shared reload method.
        /// </summary>
        private void RefreshChannel(object sender, EventArgs e)
        {
            RefreshChannel();
        }

        /// <summary>
        /// The argument is ignored; its null default lets OnResume and the Refresh adapter call
        /// this with no argument.
        /// </summary>
        private void RefreshChannel(RefreshChannelEventArgs e = null)
        {
            _articleListContainerController.LoadData(CurrentApiUrlForArticleList);
        }

        /// <summary>
        /// The event arguments are not used: the adapter is filled from the controller's Data.
        /// _dataLoaded is set before TrackView so that this first load can be tracked.
        /// </summary>
        private void SetArticles(object sender, DataLoadedEventArgs<ArticleOverviewViewModel> e)
        {
            RefreshArticles();
            _mainView.Visibility = ViewStates.Visible;
            _pullToRefreshView.Refreshing = false;
            _dataLoaded = true;
            TrackView();
        }

        private void RefreshArticles()
        {
            Adapter.SetOverviewData(_articleListContainerController.Data, true);
        }

        /// <summary>
        /// The lifetime scope is disposed after the base class, which releases everything the
        /// constructor resolved from it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            LifetimeScope?.Dispose();
        }
    }
}
