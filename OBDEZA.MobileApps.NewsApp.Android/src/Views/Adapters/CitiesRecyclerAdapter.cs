/*
 * Lists cities under letter headers, with a search row placed first when the configuration shows a
 * search bar. The data is one mixed list: CityViewModel entries become city rows and every other
 * entry becomes a header. All adapter positions shift by one when the search row exists. Text
 * changes from the search holder are re-raised through SearchTextUpdateHandler, and UpdateData
 * with an ongoing search makes the search row take focus again on its next bind.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Listeners;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class CitiesRecyclerAdapter : RecyclerView.Adapter, ISearchKeyboardListener
    {
        private readonly ICitiesViewConfiguration _citiesViewConfig;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;

        private const int TypeCity = 0;
        private const int TypeHeader = 1;
        private const int TypeSearch = 2;

        public CitiesRecyclerAdapter(
            ICitiesViewConfiguration citiesConfig,
            ISettingsService settingsService,
            NavigationService navigationService)
        {
            _navigationService = navigationService;
            _settingsService = settingsService;
            _citiesViewConfig = citiesConfig;
        }

        /// <summary>
        /// Entries that are not CityViewModel are shown as headers using their ToString text.
        /// </summary>
        private readonly List<object> _cities = new List<object>();
        /// <summary>
        /// One-shot flag: set by UpdateData and cleared once the search row restores focus.
        /// </summary>
        private bool _focusSearchView;

        public event EventHandler<SearchEventArgs> SearchTextUpdateHandler;

        public void UpdateData(List<object> cities, bool ongoingSearch)
        {
            _cities.Clear();
            _cities.AddRange(cities);
            _focusSearchView = ongoingSearch;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Reports false while a refocus is pending, and true once the search row has restored
        /// focus or when no search is ongoing.
        /// </summary>
        public bool ShouldHideKeyboard => !_focusSearchView;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // With the search bar shown, position 3 reads list index 2; position 0 is the search
            // row and gives -1, which neither list branch below uses.
            var updatedPosition = _citiesViewConfig.ShowSearchBar ? position - 1 : position;

            if (holder is CityViewHolder cityHolder)
            {
                cityHolder.SetCity(_cities[updatedPosition] as CityViewModel);
                // The divider check takes the adapter position, since GetItemViewType applies the
                // search-row shift itself.
                cityHolder.ToggleDivider(ShouldShowDivider(position));
                return;
            }

            if (holder is CityHeaderViewHolder headerHolder)
            {
                headerHolder.SetLetter(_cities[updatedPosition].ToString());
                return;
            }

            if (holder is SearchViewHolder searchViewHolder && _focusSearchView)
            {
                searchViewHolder.RestoreFocus();
                _focusSearchView = false;
            }
        }

        public override int GetItemViewType(int position)
        {
            if (_citiesViewConfig.ShowSearchBar)
            {
                if (position == 0)
                {
                    return TypeSearch;
                }

                // Example with the search bar shown: position 1 reads the first list entry.
                return _cities[position - 1] is CityViewModel ? TypeCity : TypeHeader;
            }

            return _cities[position] is CityViewModel ? TypeCity : TypeHeader;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var inflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
            switch (viewType)
            {
                case TypeCity:
                    return new CityViewHolder(inflater.Inflate(Resource.Layout.city_item, parent, false), _citiesViewConfig, _navigationService);
                case TypeHeader:
                    return new CityHeaderViewHolder(inflater.Inflate(Resource.Layout.city_list_header, parent, false), _citiesViewConfig);
                case TypeSearch:
                    // The search row is built in code rather than inflated and is styled from the
                    // configuration. It is kept in a field so Dispose can unsubscribe from it.
                    var searchView = new SearchView(parent.Context) { IgnoreSearchButtonClick = true };
                    searchView.SetBackgroundColor(_citiesViewConfig.SearchBarTextFieldBackgroundColor.ToPlatformColor());
                    searchView.SetIconTint(_citiesViewConfig.SearchBarTextColor.ToPlatformColor());
                    searchView.SetTextColor(_citiesViewConfig.SearchBarTextColor.ToPlatformColor());
                    _searchViewHolder = new SearchViewHolder(
                        searchView,
                        _settingsService.GetWord(WordIdentifier.CityListSearchPlaceholderText),
                        this);

                    _searchViewHolder.SearchTextUpdated += InvokeSearchTextUpdated;

                    return _searchViewHolder;
            }

            return null;
        }

        private void InvokeSearchTextUpdated(object sender, SearchEventArgs e)
        {
            // Forwards the holder's sender and arguments unchanged.
            SearchTextUpdateHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// For example, 10 list entries plus the search row give 11 rows.
        /// </summary>
        public override int ItemCount => _cities.Count + (_citiesViewConfig.ShowSearchBar ? 1 : 0);

        private bool ShouldShowDivider(int position)
        {
            var nextPositionToCheck = position + 1;

            // The last row never shows a divider, and neither does a row followed by a header, for
            // example a city at position 4 when position 5 is a header.
            if (nextPositionToCheck >= ItemCount)
            {
                return false;
            }

            return GetItemViewType(nextPositionToCheck) != TypeHeader;
        }

        private SearchViewHolder _searchViewHolder;

        #region Managed resource cleanup

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the handler here means the holder's event no longer refers back to this
                // adapter.
                _cities.Clear();

                if (_searchViewHolder != null)
                {
                    _searchViewHolder.SearchTextUpdated -= InvokeSearchTextUpdated;
                    _searchViewHolder = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
