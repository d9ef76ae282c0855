using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Helpers;
using Newtonsoft.Json;
using PubSub;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Base class for Activities that show overviews of articles
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    public abstract class ArticleListActivity<TModel> : BaseMenuActivity where TModel : class
    {
        private const string RestoreLoadedDataKey = "com.valnerio.articlelistactivity.loadeddata";
        private const string RestoreParameterKey = "com.valnerio.articlelistactivity.apiparameter";

        private readonly BaseContainerController<TModel, ArticleOverviewViewModel> _containerController;
        private readonly IViewTracker _viewTracker;
        private readonly IAndroidMyNewsSelectionConfiguration _mySelectionConfiguration;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly ArticleListLoadMoreContainerController _loadMoreController;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly IAdsService<View> _adsService;
        private readonly IDispatchOnUIThread _dispatcher;

        private WeakReference<ArticleRecyclerAdapter> _articleRecyclerAdapter;
        private bool _initialLoadCompleted;
        private string _initialStringData;
        private TextView _titleTextView;
        private ZeroHeightSwipeRefreshLayout _pullToRefreshView;
        private LoadingBackgroundView _loadingBackgroundView;
        private RecyclerView _recyclerView;

        /// <summary>
        /// Title of this bar
        /// </summary>
        protected abstract string BarTitle { get; }

        /// <summary>
        /// API call to perform to get the overview data
        /// </summary>
        protected abstract string ApiParameter { get; }

        /// <summary>
        /// Helper to get the initial string data for this activity from the intent (the url that we navigate to
        /// this activity with).
        /// </summary>
        protected string InitialStringData => _initialStringData ?? (_initialStringData = NavigationService.GetIntentString(this));

        private TextView TitleTextView => _titleTextView ?? (_titleTextView = FindViewById<TextView>(Resource.Id.text_view_title));

        /// <summary>
        /// <see cref="ZeroHeightSwipeRefreshLayout"/> containing the content and the pull to refresh
        /// </summary>
        protected ZeroHeightSwipeRefreshLayout PullToRefreshView => _pullToRefreshView ?? (_pullToRefreshView = FindViewById<ZeroHeightSwipeRefreshLayout>(Resource.Id.swipe_container));

        private LoadingBackgroundView LoadingBackgroundView => _loadingBackgroundView ?? (_loadingBackgroundView = FindViewById<LoadingBackgroundView>(Resource.Id.loadingBackgroundView));
        private RecyclerView RecyclerView => _recyclerView ?? (_recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView_articles));

        /// <summary>
        /// Service to handle all our application settings
        /// </summary>
        protected ISettingsService SettingsService { get; }

        /// <summary>
        /// Service to parse JSON
        /// </summary>
        protected System.Lazy<IJsonParser> JsonParser { get; }

        /// <summary>
        /// Overview data that has been supplied to this screen
        /// </summary>
        protected ArticleOverviewViewModel LoadedData { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="ArticleListActivity{TModel}"/>.
        /// </summary>
        /// <param name="containerController"></param>
        protected ArticleListActivity(BaseContainerController<TModel, ArticleOverviewViewModel> containerController)
        {
            _citiesViewConfiguration = LifetimeScope.Resolve<ICitiesViewConfiguration>();
            _containerController = containerController;
            _viewTracker = LifetimeScope.Resolve<IViewTracker>();
            _articleDetailPagerController = LifetimeScope.Resolve<ArticleDetailPagerController>();
            SettingsService = LifetimeScope.Resolve<ISettingsService>();
            _mySelectionConfiguration = LifetimeScope.Resolve<IAndroidMyNewsSelectionConfiguration>();
            _loadMoreController = LifetimeScope.Resolve<ArticleListLoadMoreContainerController>();
            JsonParser = LifetimeScope.Resolve<System.Lazy<IJsonParser>>();
            _adsService = LifetimeScope.Resolve<IAdsService<View>>();
            _dispatcher = LifetimeScope.Resolve<IDispatchOnUIThread>();
        }

        /// <inheritdoc/>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set view as BaseMenuActivity has no UI
            SetContentView(Resource.Layout.activity_article_list);

            // Subscribed in OnCreate and removed in OnDestroy, so a load that finishes while the
            // screen is paused still updates LoadedData and queues a UI update.
            _containerController.DataLoaded += LoadCompleted;

            // Check if we resume an existing state
            string restoredParameter = savedInstanceState?.GetString(RestoreParameterKey);
            // A restored parameter replaces the intent string, so after the process is recreated
            // the screen keeps the url it was opened with. Empty or whitespace values are ignored
            // and the intent is read lazily instead.
            if (!string.IsNullOrWhiteSpace(restoredParameter))
            {
                _initialStringData = restoredParameter;
            }

            // Style common title bar
            TitleTextView.SetBackgroundColor(PageOverviewConfiguration.ChannelTabBackgroundColor.ToPlatformColor());
            TitleTextView.Typeface = PageOverviewConfiguration.ChannelTabSelectedTitleFont.ToPlatformFont();
            TitleTextView.TextSize = PageOverviewConfiguration.ChannelTabSelectedTitleFont.Size;
            TitleTextView.SetTextColor(PageOverviewConfiguration.ArticleOverviewTitleColor.ToPlatformColor());

            // Setup the list of articles
            ArticleRecyclerAdapter adapter = new ArticleRecyclerAdapter(_viewTracker, _articleDetailPagerController,
                PageOverviewConfiguration, SettingsService, AppConfig,
                _mySelectionConfiguration,
                _citiesViewConfiguration,
                NavigationService, _adsService, _loadMoreController)
            {
                LabelSetting = AppConfig.IsCALVILIN ? LabelSetting.CookiePaidForArticle : LabelSetting.PaidForArticle
            };
            // Only a weak reference is kept. The RecyclerView holds the strong one, and
            // SetArticlesInAdapter does nothing once the adapter has been collected.
            _articleRecyclerAdapter = new WeakReference<ArticleRecyclerAdapter>(adapter);

            // Setup Recyclerview
            RecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            RecyclerView.SetAdapter(adapter);

            // Check if the app went to background (and was destroyed) and need to reload any data
            string restoredData = savedInstanceState?.GetString(RestoreLoadedDataKey);
            if (!string.IsNullOrWhiteSpace(restoredData))
            {
                // Restored data is replayed through LoadCompleted. That sets the title, hides the
                // loading view and fills the adapter without a network call, and OnResume then
                // skips loading because LoadedData is no longer null.
                LoadedData = JsonParser.Value.ParseJson<ArticleOverviewViewModel>(restoredData);
                // Set it again in the controller as it will handle ad placement
                _containerController.Data = LoadedData;
                LoadCompleted(this, new DataLoadedEventArgs<ArticleOverviewViewModel>(LoadedData));
            }
        }

        /// <summary>
        /// Sets the current <see cref="LoadedData"/>
        /// to the <see cref="ArticleRecyclerAdapter"/>.
        /// </summary>
        protected void SetArticlesInAdapter()
        {
            // If the adapter is gone, the call is a silent no-op rather than an error.
            if (_articleRecyclerAdapter.TryGetTarget(out ArticleRecyclerAdapter adapter))
            {
                adapter.SetOverviewData(LoadedData, true);
            }
        }

        /// <inheritdoc/>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // The parameter is always saved, even before any data has loaded, so a restore can
            // still reload the same url.
            outState.PutString(RestoreParameterKey, InitialStringData);
            if (LoadedData != null)
            {
                // We need to save the data to restore it
                string json = JsonParser.Value.SerializeObject(LoadedData);
                // The full overview is stored as JSON in the bundle. Its size grows with the
                // number of articles in the list.
                outState.PutString(RestoreLoadedDataKey, json);
            }
        }

        /// <inheritdoc/>
        protected override void OnResume()
        {
            base.OnResume();

            // Load data if required
            if (LoadedData == null)
            {
                // Loading runs off the UI thread, and its result comes back through the DataLoaded
                // event. It starts only while nothing is loaded, so returning to a filled screen
                // does not reload it.
                Task.Run(() => _containerController.LoadData(ApiParameter));
            }

            // Attached in OnResume and detached in OnPause so each resume adds exactly one
            // handler. Moving only one of the two lines would stack handlers and fire several
            // loads per pull.
            PullToRefreshView.Refresh += RefreshData;

            TrackView(reset: false);
        }

        /// <inheritdoc/>
        protected override void OnPause()
        {
            PullToRefreshView.Refresh -= RefreshData;

            base.OnPause();
        }

        /// <inheritdoc/>
        protected override void OnDestroy()
        {
            // Detached before the views are disposed, so a late DataLoaded event does not reach
            // views that are being torn down.
            _containerController.DataLoaded -= LoadCompleted;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _recyclerView?.Dispose();
            _recyclerView = null;

            _pullToRefreshView?.Dispose();
            _pullToRefreshView = null;

            _loadingBackgroundView?.Dispose();
            _loadingBackgroundView = null;


            base.OnDestroy();
        }

        /// <summary>
        /// Event handler for when the list of articles is loaded/reloaded
        /// </summary>
        /// <param name="sender">The container controller</param>
        /// <param name="e">Event Arguments containing the <see cref="LoadedData"/></param>
        private void LoadCompleted(object sender, DataLoadedEventArgs<ArticleOverviewViewModel> e)
        {
            // This may run on a background thread, because loads are started with Task.Run. Only
            // the view work below is marshalled to the UI thread.
            LoadedData = e.Data;

            // Every view change happens inside the dispatched block. TrackView and OnDataLoaded
            // run right after queuing it, so they may run before the UI has been updated.
            _dispatcher.BeginInvoke(() =>
            {
                // Only set title the first time
                if (!_initialLoadCompleted)
                {
                    TitleTextView.Text = BarTitle;
                }

                PullToRefreshView.Refreshing = false;
                // Set after the title check, so BarTitle is written on the first load only and
                // refreshes leave the title alone.
                _initialLoadCompleted = true;

                RecyclerView.SetBackgroundColor(PageOverviewConfiguration.BackgroundColor.ToPlatformColor());
                LoadingBackgroundView.Visibility = ViewStates.Gone;
                SetArticlesInAdapter();
            });
            
            TrackView(reset: false);

            OnDataLoaded();
        }

        /// <summary>
        /// Called when the data of the list of articles is loaded/reloaded
        /// </summary>
        protected virtual void OnDataLoaded()
        {
        }

        /// <summary>
        /// Event handler used for pull to refresh
        /// </summary>
        private void RefreshData(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                // The spinner is turned on explicitly, and LoadCompleted turns it off. If a load
                // never raises DataLoaded, the spinner stays on.
                PullToRefreshView.Refreshing = true;
            });

            Task.Run(() => _containerController.LoadData(ApiParameter));
        }

        /// <inheritdoc />
        protected override void TrackView(bool reset = false)
        {
            // Tracking runs off the UI thread. Nothing is tracked until LoadedData exists, which
            // is why LoadCompleted calls this again after the first load.
            Task.Run(() =>
            {
                if (reset)
                {
                    _viewTracker.ResetTrackEventFlag();
                }

                // Track view
                if (LoadedData != null)
                {
                    _viewTracker.TrackView(LoadedData);
                }
            });
        }
    }
}
