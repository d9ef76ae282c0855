/*
 * Lists cities for selection, optionally with a recent-cities section and headers, and filters
 * them by search text entered through the adapter. Services come from a lifetime scope owned by
 * the fragment. The view starts hidden. OnResume hooks DataLoaded and starts a load, and when
 * cities arrive the list is rebuilt, the view shown and the view tracked if visible. Search events
 * from the adapter, attached only while resumed, rebuild the list from a filtered query.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    using global::Android.OS;
    using global::Android.Views;
    using AndroidX.Fragment.App;
    using AndroidX.RecyclerView.Widget;
    using Autofac;
    using OBDEZA.MobileApps.Components.Android.Extensions;
    using OBDEZA.MobileApps.Components.Tracking.UI;
    using OBDEZA.MobileApps.NewsApp.Android.Events;
    using OBDEZA.MobileApps.NewsApp.Android.Navigation;
    using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
    using OBDEZA.MobileApps.NewsApp.Events;
    using OBDEZA.MobileApps.NewsApp.Models.Configuration;
    using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
    using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
    using OBDEZA.MobileApps.Services.Configuration;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Fragment used for city selection
    /// </summary>
    public class CitySelectFragment : Fragment, ITrackableView
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly CityContainerController _cityController;
        private readonly ICitiesViewConfiguration _citiesViewConfig;
        private readonly IViewTracker _viewTracker;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;

        /// <summary>
        /// Set by the first CitiesLoaded and never cleared; TrackView checks it so nothing is
        /// tracked before the first load.
        /// </summary>
        private bool _dataLoaded = false;

        private View _mainView;
        private RecyclerView _citiesList;

        private CitiesRecyclerAdapter _citiesAdapter;

        /// <inheritdoc /> 
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            { 
                base.UserVisibleHint = value;
                // Tracks on every change, including to hidden, but TrackView itself checks
                // UserVisibleHint, so only a visible, loaded fragment is tracked.
                TrackView();
            }
        }

        /// <inheritdoc />
        public IViewTracker ViewTracker => _viewTracker;

        /// <inheritdoc />
        public bool DisableTrackingForOneRequest { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public CitySelectFragment()
        {
            _lifetimeScope = Bootstrap.App.Container.BeginLifetimeScope();

            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _cityController = _lifetimeScope.Resolve<CityContainerController>();
            _citiesViewConfig = _lifetimeScope.Resolve<ICitiesViewConfiguration>();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
        }

        /// <inheritdoc />
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _mainView = inflater.Inflate(Resource.Layout.fragment_list_citiesselect, container, false);
            // Kept hidden until CitiesLoaded makes it visible.
            _mainView.Visibility = ViewStates.Gone;

            _citiesList = _mainView.FindViewById<RecyclerView>(Resource.Id.citiesList);
            _citiesList.SetLayoutManager(new LinearLayoutManager(Activity));
            _citiesList.SetBackgroundColor(_citiesViewConfig.BackgroundColor.ToPlatformColor());

            _citiesAdapter = new CitiesRecyclerAdapter(_citiesViewConfig, _settingsService, _navigationService);
            _citiesList.SetAdapter(_citiesAdapter);

            // Fills the adapter from the controller's current Data, which CreateCitiesList reads
            // directly, before the load started in OnResume completes.
            RefreshCities();

            return _mainView;
        }

        /// <inheritdoc />
        public override void OnResume()
        {
            // Subscribed on each resume and removed in OnPause, so a load is started on every
            // resume and its result is handled only while resumed.
            _cityController.DataLoaded += CitiesLoaded;
            _cityController.LoadData();

            _citiesAdapter.SearchTextUpdateHandler += SearchTextUpdated;

            // Tracks here only if an earlier load has already set _dataLoaded.
            TrackView();

            base.OnResume();
        }

        /// <inheritdoc />
        public override void OnPause()
        {
            _cityController.DataLoaded -= CitiesLoaded;
            _citiesAdapter.SearchTextUpdateHandler -= SearchTextUpdated;
            
            base.OnPause();
        }

        /// <summary>
        /// Track the view
        /// </summary>
        public void TrackView()
        {
            if (_dataLoaded && UserVisibleHint)
            {
                _viewTracker.TrackView(_cityController.Data);
            }
        }

        /// <summary>
        /// Triggers the filter mechanism to update the search result
        /// </summary>
        /// <param name="intentSender">The sender.</param>
        /// <param name="e">Event for the search with the current text.</param>
        private void SearchTextUpdated(object intentSender, SearchEventArgs e)
        {
            // ongoingSearch is passed as true even when the text is cleared, in which case
            // RefreshCities falls back to the full list.
            RefreshCities(e.SearchText, true);
        }

        private void CitiesLoaded(object sender, DataLoadedEventArgs<CityListViewModel> e)
        {
            RefreshCities();

            _mainView.Visibility = ViewStates.Visible;
            _dataLoaded = true;
            TrackView();
        }

        private void RefreshCities(string searchText = null, bool ongoingSearch = false)
        {
            // Example: null or "" rebuilds the full list; any other text uses the controller's
            // filtered list, cast to object to match the mixed list type the adapter takes.
            var cities = string.IsNullOrEmpty(searchText)
                ? CreateCitiesList()
                : _cityController.Data.GetFilteredCitiesList(searchText).Cast<object>().ToList();

            _citiesAdapter.UpdateData(cities, ongoingSearch);
        }

        private List<object> CreateCitiesList()
        {
            // Example: with sections shown and two recent cities the list is [recent-cities word,
            // city1, city2, then CitiesListWithHeader]; with no recent cities the word is left out
            // too.
            var targetList = new List<object>();

            if (_citiesViewConfig.ShowSections)
            {
                if(_cityController.RecentCities.Count > 0)
                {
                    targetList.Add(_settingsService.GetWord(WordIdentifier.RecentCities));
                    targetList.AddRange(_cityController.RecentCities);
                }

                targetList.AddRange(_cityController.Data.CitiesListWithHeader);
            }
            else
            {
                targetList.AddRange(_cityController.Data.CitiesList);
            }

            return targetList;
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Disposing the scope releases the services resolved in the constructor.
            _lifetimeScope?.Dispose();
        }
    }
}
