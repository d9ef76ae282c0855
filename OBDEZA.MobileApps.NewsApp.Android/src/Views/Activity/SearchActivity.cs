/*
 * Shows a search screen that runs a query through the search controller and lists the resulting
 * articles in a recycler view. The first query comes from the launching intent or from saved
 * state. OnPostCreate wires the controller's DataLoaded event to LoadCompleted, builds the adapter
 * and, when serialized results were saved, parses them and replays them through LoadCompleted.
 * OnResume starts a load only while no results are held, and it subscribes to the search button,
 * which OnPause unsubscribes again. Results are kept in _loadedData, pushed to the adapter on the
 * UI thread through the dispatcher, tracked on a background task and saved as JSON with the
 * instance state.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Helpers;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SearchActivity : BaseToolbarActivity
    {
        /// <summary>
        /// Bundle keys used by OnSaveInstanceState to store the serialized results and the query
        /// string; OnPostCreate reads both back.
        /// </summary>
        private const string RestoreLoadedDataKey = "com.valnerio.SearchActivity.loadeddata";
        private const string RestoreParameterKey = "com.valnerio.SearchActivity.apiparameter";

        private readonly SearchOverviewContainerController _searchController;
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly IViewTracker _viewTracker;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;
        private readonly IAndroidMyNewsSelectionConfiguration _mySelectionConfiguration;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly NavigationService _navigationService;
        private readonly IAdsService<View> _adsService;
        private readonly ArticleListLoadMoreContainerController _loadMoreController;
        /// <summary>
        /// Lazy, so the parser is only created when state is actually saved or restored.
        /// </summary>
        private readonly Lazy<IJsonParser> _jsonParser;

        /// <summary>
        /// Last result set delivered through LoadCompleted. It stays null until a load finishes or
        /// saved results are restored, and OnResume and OnSaveInstanceState both branch on that
        /// null.
        /// </summary>
        private ArticleOverviewViewModel _loadedData;
        /// <summary>
        /// Held weakly, so RemoveAllData and SetArticlesInAdapter simply do nothing if the target
        /// is no longer available.
        /// </summary>
        private WeakReference<ArticleRecyclerAdapter> _articleRecyclerAdapter;
        private string _initialStringData;

        protected string InitialStringData
        {
            // Reads the query from the launching intent on first access and caches it. If
            // OnPostCreate has already stored a saved query in the field, that value is returned
            // instead.
            get { return _initialStringData ??= _navigationService.GetIntentString(this); }
        }

        /// <summary>
        /// Every dependency is resolved from LifetimeScope here, so all are in place before any
        /// lifecycle callback runs.
        /// </summary>
        public SearchActivity()
        {
            _searchController = LifetimeScope.Resolve<SearchOverviewContainerController>();
            _menuConfiguration = LifetimeScope.Resolve<IMenuConfiguration>();
            _dispatcher = LifetimeScope.Resolve<IDispatchOnUIThread>();
            _viewTracker = LifetimeScope.Resolve<IViewTracker>();
            _articleDetailPagerController = LifetimeScope.Resolve<ArticleDetailPagerController>();
            _pageOverviewConfiguration = LifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
            _settingsService = LifetimeScope.Resolve<ISettingsService>();
            _appConfig = LifetimeScope.Resolve<IAppConfig>();
            _mySelectionConfiguration = LifetimeScope.Resolve<IAndroidMyNewsSelectionConfiguration>();
            _citiesViewConfiguration = LifetimeScope.Resolve<ICitiesViewConfiguration>();
            _navigationService = LifetimeScope.Resolve<NavigationService>();
            _adsService = LifetimeScope.Resolve<IAdsService<View>>();
            _jsonParser = LifetimeScope.Resolve<Lazy<IJsonParser>>();
            _loadMoreController = LifetimeScope.Resolve<ArticleListLoadMoreContainerController>();
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            // The layout must exist before SetupViews runs, because the lazy view properties look
            // their ids up in this layout.
            CreateLayout(ToolbarType.Modal, Resource.Layout.view_search_overview);

            base.OnPostCreate(savedInstanceState);

            SetupViews();

            // Every completed controller load, whether started by OnResume or by the search
            // button, ends in LoadCompleted.
            _searchController.DataLoaded += LoadCompleted;
            var apiParameter = savedInstanceState?.GetString(RestoreParameterKey);
            // A saved query replaces the cached value, so later reads of InitialStringData, such
            // as the load in OnResume, use it.
            if (!string.IsNullOrWhiteSpace(apiParameter))
            {
                _initialStringData = apiParameter;
            }

            // The label setting depends on _appConfig.IsDSO: the offer title when it is true, the
            // highlighted title otherwise.
            var articleRecyclerAdapter = new ArticleRecyclerAdapter(_viewTracker, _articleDetailPagerController, 
                _pageOverviewConfiguration, _settingsService, _appConfig, _mySelectionConfiguration, _citiesViewConfiguration,
                _navigationService, _adsService, _loadMoreController)
            {
                LabelSetting = (_appConfig.IsDSO ? LabelSetting.UsingOfferTitle : LabelSetting.UsingHighlightedTitle)
            };
            _articleRecyclerAdapter = new WeakReference<ArticleRecyclerAdapter>(articleRecyclerAdapter);

            RecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            RecyclerView.SetAdapter(articleRecyclerAdapter);

            var loadedData = savedInstanceState?.GetString(RestoreLoadedDataKey);
            // Restored results are parsed, handed back to the controller and passed straight to
            // LoadCompleted. This sets _loadedData before OnResume runs, which then skips the
            // load.
            if (!string.IsNullOrWhiteSpace(loadedData))
            {
                _loadedData = _jsonParser.Value.ParseJson<ArticleOverviewViewModel>(loadedData);
                _searchController.Data = _loadedData;
                LoadCompleted(this, new DataLoadedEventArgs<ArticleOverviewViewModel>(_loadedData));
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (_loadedData == null)
            {
                // Runs on a thread-pool task so OnResume is not blocked. Because the result
                // arrives through DataLoaded, LoadCompleted may run off the UI thread, which is
                // why its view work goes through the dispatcher.
                Task.Run(() => _searchController.LoadData(InitialStringData));
            }

            // Added here and removed in OnPause, so each resumed state holds exactly one handler.
            SearchView.SearchButtonClicked += SearchButtonClicked;
            // Tracks only when results are already held; a fresh load is tracked again from
            // LoadCompleted.
            TrackView();

            // This builds the action key for this page, "com.valnerio.intentextras.search", and
            // runs any navigation action stored under it.
            var action = "com.valnerio.intentextras." + NavigationPage.Search.ToString().ToLower();
            NavigationActionStore.TryInvokeNavigationAction(action);
        }

        private void SearchButtonClicked(object sender, SearchEventArgs searchEventArgs)
        {
            // Starts the load with the text currently typed, then clears the list and shows the
            // loading view until LoadCompleted swaps it back.
            _searchController.LoadData(_searchView.GetText());
            RemoveAllData();
            _dispatcher.BeginInvoke(() =>
            {
                LoadingBackgroundView.Visibility = ViewStates.Visible;
                RecyclerView.Visibility = ViewStates.Invisible;
                LoadingBackgroundView.BringToFront();
            });
        }

        private void RemoveAllData()
        {
            if (_articleRecyclerAdapter.TryGetTarget(out ArticleRecyclerAdapter adapter))
                adapter.ClearAllItems();
        }

        protected override void OnPause()
        {
            SearchView.SearchButtonClicked -= SearchButtonClicked;
            base.OnPause();
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // The query is saved every time, but it is InitialStringData rather than text typed
            // since. The results, when present, are whatever the last load returned.
            base.OnSaveInstanceState(outState);
            outState.PutString(RestoreParameterKey, InitialStringData);
            if (_loadedData == null)
            { return; }

            // Serialized with the same parser that OnPostCreate uses to parse it back into an
            // ArticleOverviewViewModel.
            var serializedData = _jsonParser.Value.SerializeObject(_loadedData);
            outState.PutString(RestoreLoadedDataKey, serializedData);
        }

        private SearchView _searchView;
        /// <summary>
        /// Each view is found once and cached in its field, and Dispose releases it.
        /// </summary>
        private SearchView SearchView => _searchView ??= FindViewById<SearchView>(Resource.Id.activitySearchOverview_toolbarOverview_searchView);

        private RecyclerView _recyclerView;
        private RecyclerView RecyclerView => _recyclerView ??= FindViewById<RecyclerView>(Resource.Id.activitySearchOverview_recyclerViewOverview);

        private TextView _noSearchResultsText;
        private TextView NoSearchResultsText => _noSearchResultsText ??= FindViewById<TextView>(Resource.Id.activitySearchOverview_noResultsText);

        private LoadingBackgroundView _loadingBackgroundView;
        private LoadingBackgroundView LoadingBackgroundView => _loadingBackgroundView ??= FindViewById<LoadingBackgroundView>(Resource.Id.activitySearchOverview_loadingBackgroundView);
        
        private void SetupViews()
        {
            SearchView.SetBackgroundColor(_menuConfiguration.SearchBarBackgroundColor.ToPlatformColor());
            SearchView.SetTextColor(_menuConfiguration.SearchBarTextColor.ToPlatformColor());
            SearchView.SetText(InitialStringData);
            SearchView.IgnoreSearchButtonClick = true;

            // The no-results message takes its font, size and color from the channel tab title
            // settings.
            NoSearchResultsText.Typeface = _pageOverviewConfiguration.ChannelTabTitleFont.ToPlatformFont();
            NoSearchResultsText.TextSize = _pageOverviewConfiguration.ChannelTabTitleFont.Size;
            NoSearchResultsText.SetTextColor(_pageOverviewConfiguration.ChannelTabTitleColor.ToPlatformColor());
        }

        private void LoadCompleted(object sender, DataLoadedEventArgs<ArticleOverviewViewModel> e)
        {
            // Assigned on the calling thread before the UI work is queued, so the queued lambdas
            // and TrackView all read the new results.
            _loadedData = e.Data;

            _dispatcher.BeginInvoke(() =>
            {
                RecyclerView.SetBackgroundColor(_pageOverviewConfiguration.BackgroundColor.ToPlatformColor());
                LoadingBackgroundView.Visibility = ViewStates.Invisible;
                RecyclerView.Visibility = ViewStates.Visible;
                // Passing true scrolls the list back to position 0, so each new result set starts
                // at the top.
                SetArticlesInAdapter(true);
            });

            TrackView();
            // Queued after the list update, so the no-results message is set after the adapter
            // receives the data.
            _dispatcher.BeginInvoke(() => OnDataLoaded());
        }

        private void OnDataLoaded()
        {
            // The text box is checked for content. With zero articles and "abc" typed, the word is
            // formatted with "abc" in place of {0}. With an empty box the word is shown without
            // formatting.
            if (_loadedData.Articles.Count == 0)
            {
                // The second argument is the text passed as a default for this word identifier.
                var word = _settingsService.GetWord(WordIdentifier.NoArticlesFoundAndDesc, "Sorry, geen artikels gevonden voor {0}. Probeer andere zoekterm(en).");
                var noResults = !string.IsNullOrEmpty(SearchView.GetText()) ? string.Format(word, SearchView.GetText()) : word;
                NoSearchResultsText.Text = noResults;
                NoSearchResultsText.Visibility = ViewStates.Visible;
            }
            else
            {
                // Both clears are needed so a message from an earlier empty search does not stay
                // on screen.
                NoSearchResultsText.Text = string.Empty;
                NoSearchResultsText.Visibility = ViewStates.Gone;
            }
        }

        private void SetArticlesInAdapter(bool scrollToTop = false)
        {
            if (_articleRecyclerAdapter.TryGetTarget(out ArticleRecyclerAdapter adapter))
                adapter.SetOverviewData(_loadedData, false);

            // Callers that do not ask for scrolling keep the current position.
            if (!scrollToTop) return;
            RecyclerView.SmoothScrollToPosition(0);
        }

        private void TrackView(bool reset = false)
        {
            // Tracking runs on a thread-pool task so it never blocks the UI thread.
            Task.Run(() =>
            {
                if (reset)
                {
                    _viewTracker.ResetTrackEventFlag();
                }

                // _loadedData is read when the task runs, not when it is queued, so a null value
                // skips tracking.
                if (_loadedData != null)
                {
                    _viewTracker.TrackView(_loadedData);
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Each cached view is disposed and its field set to null, so a later access would look
            // the view up again. base.Dispose comes last.
            _searchView?.Dispose();
            _searchView = null;

            _recyclerView?.Dispose();
            _recyclerView = null;

            _noSearchResultsText?.Dispose();
            _noSearchResultsText = null;

            _loadingBackgroundView?.Dispose();
            _loadingBackgroundView = null;

            base.Dispose(disposing);
        }
    }
}
