/*
 * Shows the "my selection" article list as a fragment. It resolves its collaborators from a child
 * Autofac lifetime scope at construction and inflates a pull-to-refresh recycler list whose root
 * stays hidden. On every resume it asks the overview controller to load data, and the results
 * arrive through the controller's DataLoaded event, which fills the adapter, scrolls to the top,
 * reveals the view and tracks a page view. Handlers stay attached only between OnResume and
 * OnPause, and the scope is disposed together with the fragment.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;

using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Views.Listeners;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class MySelectionListFragment : Fragment, ITrackableView, ISelectTagsHandler
    {
        private readonly MySelectionOverviewContainerController _mySelectionController;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;

        private readonly MySelectionLoadMoreContainerController _loadMoreController;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;
        private readonly IAndroidMyNewsSelectionConfiguration _mySelectionConfiguration;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly NavigationService _navigationService;
        private readonly IAdsService<View> _adsService;
        private View _mainView;

        private ZeroHeightSwipeRefreshLayout _pullToRefreshView;
        private RecyclerView _recyclerView;
        private ArticleRecyclerAdapter _articleRecyclerAdapter;
        private readonly ILifetimeScope _lifetimeScope;
        /// <summary>
        /// Set by the first DataLoaded callback and never reset, so TrackView stays silent until at
        /// least one load has finished.
        /// </summary>
        private bool _dataLoaded;


        public MySelectionListFragment()
        {
            // Each fragment instance opens its own scope off the app container, so everything
            // resolved here lives until Dispose releases the scope.
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _articleDetailPagerController = _lifetimeScope.Resolve<ArticleDetailPagerController>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _loadMoreController = _lifetimeScope.Resolve<MySelectionLoadMoreContainerController>();
            _mySelectionController = _lifetimeScope.Resolve<MySelectionOverviewContainerController>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _adsService = _lifetimeScope.Resolve<IAdsService<View>>();
            ViewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _appConfig = _lifetimeScope.Resolve<IAppConfig>();
            _pageOverviewConfiguration = _lifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
            _mySelectionConfiguration = _lifetimeScope.Resolve<IAndroidMyNewsSelectionConfiguration>();
            _citiesViewConfiguration = _lifetimeScope.Resolve<ICitiesViewConfiguration>();
        }

        public bool DisableTrackingForOneRequest { get; set; }
        public IViewTracker ViewTracker { get; }

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                // Resetting the tracker's flag before TrackView lets a visibility change record a
                // fresh view, but TrackView still does nothing unless data has loaded and the new
                // hint is true.
                ViewTracker.ResetTrackEventFlag();
                TrackView();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            _mainView = inflater.Inflate(Resource.Layout.channel_fragment, container, false);
            // The root stays hidden until DataLoaded sets it to Visible, so an empty list is never
            // shown before the first load.
            _mainView.Visibility = ViewStates.Gone;

            _pullToRefreshView = _mainView.FindViewById<ZeroHeightSwipeRefreshLayout>(Resource.Id.pull_to_refresh);

            _recyclerView = _pullToRefreshView.FindViewById<RecyclerView>(Resource.Id.channel_fragment_list);
            
            _recyclerView.SetBackgroundColor(_pageOverviewConfiguration.BackgroundColor.ToPlatformColor());
            _recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));


            _articleRecyclerAdapter = new ArticleRecyclerAdapter(ViewTracker, _articleDetailPagerController,
                _pageOverviewConfiguration, _settingsService, _appConfig, _mySelectionConfiguration, _citiesViewConfiguration,
                _navigationService, _adsService, _loadMoreController);
            // Passes this fragment as the tag-selection handler, so a tap on the header calls
            // SelectTagsClick below.
            _articleRecyclerAdapter.AddSelectTagsHeader(this);
            _articleRecyclerAdapter.LabelSetting = LabelSetting.TopOnly;
            _recyclerView.SetAdapter(_articleRecyclerAdapter);
            
            return _mainView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Detaching first makes attaching idempotent: removing a handler that was never added
            // is a no-op in C#, and repeated resumes never subscribe twice.
            UnregisterEvents();
            RegisterEvents();

            // Reloads on every resume, and the result is delivered asynchronously through the
            // DataLoaded handler attached just above.
            _mySelectionController.LoadData();
        }

        public override void OnPause()
        {
            // Handlers are detached before the base pause, so neither refresh gestures nor load
            // completions reach this fragment while it is paused.
            UnregisterEvents();

            base.OnPause();
        }

        public void SelectTagsClick()
        {
            // The controller is flagged first so the host's rebuild can pick up the tag selector;
            // if the host is not a ChannelHomepageActivity, nothing is refreshed.
            _mySelectionController.ShowTagSelectorNextTime();
            var channelHomepageActivity = Activity as ChannelHomepageActivity;
            channelHomepageActivity?.RefreshFragmentsAndHeaders();
        }

        public void TrackView()
        {
            if (_dataLoaded && UserVisibleHint)
            {
                ViewTracker.TrackView(_mySelectionController.Data);
            }
        }

        private void RegisterEvents()
        {
            _pullToRefreshView.Refresh += RefreshArticles;
            _mySelectionController.DataLoaded += DataLoaded;
        }

        private void UnregisterEvents()
        {
            _pullToRefreshView.Refresh -= RefreshArticles;
            _mySelectionController.DataLoaded -= DataLoaded;
        }

        private void DataLoaded(object sender, EventArgs e)
        {
            _dataLoaded = true;
            // Stops the refresh spinner whether the load was started by a pull gesture or by
            // OnResume.
            _pullToRefreshView.Refreshing = false;

            UpdateArticles();
            // Every completed load, including a pull-to-refresh, returns the list to its first
            // item.
            _recyclerView.SmoothScrollToPosition(0);

            _mainView.Visibility = ViewStates.Visible;

            TrackView();
        }

        private void UpdateArticles()
        {
            // Replaces the adapter's content with the controller's current data each time a load
            // completes.
            _articleRecyclerAdapter.SetOverviewData(_mySelectionController.Data, true);
        }

        private void RefreshArticles(object sender, EventArgs e)
        {
            RefreshArticles();
        }

        /// <summary>
        /// The event-args parameter is not read; both overloads end in the same controller reload,
        /// which again reports back through DataLoaded.
        /// </summary>
        private void RefreshArticles(RefreshChannelEventArgs e = null)
        {
            _mySelectionController.LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Disposed after the base call; because the constructor always assigns the scope, the
            // null check only guards against repeated disposal paths.
            _lifetimeScope?.Dispose();
        }
    }
}
