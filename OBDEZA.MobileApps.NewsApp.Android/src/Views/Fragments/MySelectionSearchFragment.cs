/*
 * Shows a list of suggested tags for a personal news selection and swaps in search results while
 * the user types. While the fragment is resumed, it listens to two controllers' DataLoaded events
 * and to the adapter's search-text and confirm events. The first resume loads the selection data.
 * Once loaded, later resumes redraw from the controllers' cached Data. Typing two or more
 * characters starts a cancellable search, and its results switch the fragment into search mode.
 * Confirm either leaves search mode or asks the host activity to refresh. The view stays hidden
 * until the first RefreshTags call, and a screen view is tracked only after data has loaded and
 * while the fragment is visible to the user.
 */
using System;
using System.Threading;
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
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class MySelectionSearchFragment : Fragment
    {
        private readonly ILifetimeScope _lifetimeScope;

        private readonly TagSearchOverviewContainerController _tagSearchOverviewContainerController;
        private readonly TagSelectionOverviewContainerController _tagSelectionOverviewContainerController;
        private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;
        private readonly IAndroidMyNewsSelectionConfiguration _layoutConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly IViewTracker _viewTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        private View _mainView;
        private RecyclerView _tagsList;
        private MyNewsSelectionTagsRecyclerAdapter _myNewsSelectionTagsRecyclerAdapter;

        /// <summary>
        /// True while the adapter shows search results rather than suggestions; it decides what the
        /// confirm button does.
        /// </summary>
        private bool _searchMode;
        /// <summary>
        /// Token of the most recent search request, cancelled when the text gets too short or the
        /// view state is reset.
        /// </summary>
        private CancellationTokenSource _currentSearchToken;
        /// <summary>
        /// Set only when selection data arrives; gates tracking and lets OnResume redraw instead of
        /// reloading.
        /// </summary>
        private bool _dataLoaded;

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                // Resets only on a change from hidden to visible and only after the view exists,
                // because ResetViewState redraws through _mainView.
                if (value && !base.UserVisibleHint && _mainView != null)
                {
                    ResetViewState();
                }

                base.UserVisibleHint = value;

                // Runs on every assignment, but TrackView itself sends nothing unless data is
                // loaded and the hint is true.
                TrackView();
            }
        }

        public MySelectionSearchFragment()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _tagSearchOverviewContainerController = _lifetimeScope.Resolve<TagSearchOverviewContainerController>();
            _tagSelectionOverviewContainerController = _lifetimeScope.Resolve<TagSelectionOverviewContainerController>();
            _myNewsSelectionSettings = _lifetimeScope.Resolve<IMyNewsSelectionSettings>();
            _layoutConfiguration = _lifetimeScope.Resolve<IAndroidMyNewsSelectionConfiguration>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _mainView = inflater.Inflate(Resource.Layout.my_news_selection_container_search, container, false);
            // Hidden until RefreshTags first runs, so an empty list is never shown.
            _mainView.Visibility = ViewStates.Gone;
            _tagsList = _mainView.FindViewById<RecyclerView>(Resource.Id.recyclerview_suggested_tags);
            _tagsList.SetLayoutManager(new LinearLayoutManager(Activity));
            _tagsList.SetBackgroundColor(_layoutConfiguration.BackgroundColor.ToPlatformColor());
            _myNewsSelectionTagsRecyclerAdapter = new MyNewsSelectionTagsRecyclerAdapter(_layoutConfiguration, _myNewsSelectionSettings, _settingsService);
            _tagsList.SetAdapter(_myNewsSelectionTagsRecyclerAdapter);
            return _mainView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // These subscriptions are mirrored in OnPause, so controller and adapter events are
            // handled only while resumed.
            _tagSearchOverviewContainerController.DataLoaded += TagSearchLoadedEvent;
            _tagSelectionOverviewContainerController.DataLoaded += TagSelectionLoadedEvent;
            _myNewsSelectionTagsRecyclerAdapter.SearchTextUpdateHandler += SearchTextUpdated;
            _myNewsSelectionTagsRecyclerAdapter.ConfirmHandler += ConfirmButtonClick;

            // If selection data finishes loading while the fragment is paused, the event is missed
            // and _dataLoaded stays false, so the next resume loads it again.
            if (_dataLoaded)
            {
                RefreshTags(false);
            }
            else
            {
                _tagSelectionOverviewContainerController.LoadData();
            }
        }

        public override void OnPause()
        {
            _tagSearchOverviewContainerController.DataLoaded -= TagSearchLoadedEvent;
            _tagSelectionOverviewContainerController.DataLoaded -= TagSelectionLoadedEvent;
            _myNewsSelectionTagsRecyclerAdapter.SearchTextUpdateHandler -= SearchTextUpdated;
            _myNewsSelectionTagsRecyclerAdapter.ConfirmHandler -= ConfirmButtonClick;
            base.OnPause();
        }

        public void TrackView()
        {
            if (_dataLoaded && UserVisibleHint)
            {
                _viewTracker.TrackView(_dataLayerFactory.CreateMyNewsSearchDataLayer());
            }
        }

        /// <summary>
        /// Returns to the suggestion list: leaves search mode, clears the text, cancels any pending
        /// search and redraws the suggestions.
        /// </summary>
        private void ResetViewState()
        {
            _searchMode = false;
            _myNewsSelectionTagsRecyclerAdapter?.ClearSearchText();
            _currentSearchToken?.Cancel();
            RefreshTags(false);
        }

        private void ConfirmButtonClick(object sender, EventArgs e)
        {
            // In search mode, confirm only goes back to the suggestions; outside it, the host must
            // be a ChannelHomepageActivity or the cast throws.
            if (_searchMode)
            {
                _searchMode = false;
                _myNewsSelectionTagsRecyclerAdapter.ClearSearchText();
                RefreshTags(false);
            }
            else
            {
                ((ChannelHomepageActivity)Activity).RefreshFragmentsAndHeaders();
            }
        }

        private void SearchTextUpdated(object sender, SearchEventArgs e)
        {
            // Null or one-character text cancels the latest search, for example "a" cancels and
            // "ab" starts a search.
            if (e.SearchText?.Length >= 2)
            {
                // Each search stores a new token source in _currentSearchToken, so a later cancel
                // reaches only the most recent request.
                _tagSearchOverviewContainerController.LoadData(e.SearchText, TagSearchOverviewContainerController.DefaultDelay, (_currentSearchToken = new CancellationTokenSource()).Token);
            }
            else
            {
                _currentSearchToken?.Cancel();
            }
        }

        private void TagSelectionLoadedEvent(object sender, DataLoadedEventArgs<TagSelectionOverviewViewModel> e)
        {
            // Marks data as loaded before tracking, so the TrackView call here can send the view
            // event.
            _dataLoaded = true;
            RefreshTags(false);
            TrackView();
        }

        private void TagSearchLoadedEvent(object sender, DataLoadedEventArgs<TagSearchOverviewViewModel> e)
        {
            // Any search result switches to search mode, which makes the next confirm return to
            // suggestions.
            _searchMode = true;
            RefreshTags(true);
        }

        private void RefreshTags(bool ongoingSearch)
        {
            // The first refresh reveals the view that OnCreateView hid.
            _mainView.Visibility = ViewStates.Visible;

            // Search results go to the result list and the selection data to the suggestions.
            if (ongoingSearch)
            {
                _myNewsSelectionTagsRecyclerAdapter.SetSearchResults(_tagSearchOverviewContainerController.Data);
            }
            else
            {
                _myNewsSelectionTagsRecyclerAdapter.SetSuggestedTags(_tagSelectionOverviewContainerController.Data);
            }
        }

        /// <summary>
        /// Releases the scope opened in the constructor along with the controllers and services
        /// resolved from it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _lifetimeScope?.Dispose();
        }
    }
}
