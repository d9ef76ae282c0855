/*
 * Shows the controller's recent cities in a menu list, with a header at position 0 and the city
 * for position p taken from RecentCities index p - 1. One row at a time is highlighted, tracked
 * both by its adapter position and by a weak reference to its holder. Selection only works while
 * the adapter is attached to a RecyclerView, and during that time the controller's CitySelected
 * event rebinds every row.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class MenuCitiesRecyclerAdapter : RecyclerView.Adapter
    {
        private const int TypeHeader = 0;
        private const int TypeCity = 1;

        /// <summary>
        /// Value of the selected position when no row is highlighted; it is also the starting
        /// value.
        /// </summary>
        public const int NothingSelected = -1;
        private readonly CityContainerController _cityController;
        private readonly ISettingsService _settingsService;
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly NavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// Adapter position including the header, so the first city is 1.
        /// </summary>
        private int _selectedPosition;
        /// <summary>
        /// Weak references let the RecyclerView and the highlighted holder be collected without
        /// this adapter holding them.
        /// </summary>
        private WeakReference<RecyclerView> _recyclerView;
        private WeakReference<MenuCityViewHolder> _selectedViewHolder;

        public MenuCitiesRecyclerAdapter(CityContainerController cityController,
                                       ISettingsService settingsService,
                                       IMenuConfiguration menuConfiguration,
                                       NavigationService navigationService,
                                       IEventTracker eventTracker,
                                       NewsAppEventDataLayerFactory dataLayerFactory)
        {
            _dataLayerFactory = dataLayerFactory;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cityController = cityController;
            _settingsService = settingsService;
            _menuConfiguration = menuConfiguration;
            _selectedPosition = NothingSelected;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is MenuCityViewHolder viewHolder)
            {
                viewHolder.CityItem = _cityController.RecentCities[position - 1]; //Header is index 0

                // Rebinding the selected position re-applies the highlight; every other row is
                // cleared so a recycled view does not keep an old highlight.
                if (position == _selectedPosition)
                {
                    SelectSingleItem(viewHolder);
                }
                else
                {
                    viewHolder.ItemView.Selected = false;
                }
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == TypeHeader)
            {
                var inflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
                var header = inflater.Inflate(Resource.Layout.menu_city_header, parent, false);
                return new MenuCityHeaderViewHolder(header, _menuConfiguration, _settingsService, _navigationService);
            }

            var layoutInflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
            var view = layoutInflater.Inflate(Resource.Layout.menu_sub_link, parent, false);
            return new MenuCityViewHolder(view, this, _menuConfiguration, _eventTracker, _dataLayerFactory, _navigationService);
        }

        /// <summary>
        /// Three recent cities give four rows: the header and positions 1 to 3.
        /// </summary>
        public override int ItemCount => _cityController.RecentCities.Count + 1; //Header

        public override int GetItemViewType(int position)
        {
            return position == 0 ? TypeHeader : TypeCity;
        }

        public void SelectSingleItem(MenuCityViewHolder viewHolder)
        {
            // Nothing changes before OnAttachedToRecyclerView has run or after detach.
            if (_recyclerView == null)
            {
                return;
            }

            _selectedPosition = viewHolder.AdapterPosition;

            // The previous holder is unhighlighted first so only one row shows as selected; if it
            // has been collected there is nothing to clear.
            if (_selectedViewHolder != null && _selectedViewHolder.TryGetTarget(out var selectedViewHolder))
            {
                _selectedViewHolder = null;
                selectedViewHolder.ItemView.Selected = false;
            }

            viewHolder.ItemView.Selected = true;
            _selectedViewHolder = new WeakReference<MenuCityViewHolder>(viewHolder);
        }

        public void SetSelected(int position)
        {
            // Skips work when the position is already selected or the RecyclerView is detached or
            // collected.
            if (position == _selectedPosition
               || _recyclerView == null
               || !_recyclerView.TryGetTarget(out var recyclerView))
            {
                return;
            }

            // FindViewHolderForAdapterPosition returns null for a row that is not laid out, in
            // which case no selection is recorded.
            var viewHolder = recyclerView.FindViewHolderForAdapterPosition(position) as MenuCityViewHolder;
            if (viewHolder != null && !viewHolder.ItemView.Selected)
            {
                SelectSingleItem(viewHolder);
            }
        }

        private void CitySelected(object sender, CitySelectedEventArgs e)
        {
            // Rebinds every row so the list matches the controller's current RecentCities.
            NotifyDataSetChanged();
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            // Subscribing only while attached, and unsubscribing on detach, keeps the controller
            // from holding this adapter after it leaves the RecyclerView.
            _recyclerView = new WeakReference<RecyclerView>(recyclerView);
            base.OnAttachedToRecyclerView(recyclerView);
            _cityController.CitySelected += CitySelected;
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            _cityController.CitySelected -= CitySelected;
            _recyclerView = null;
            base.OnDetachedFromRecyclerView(recyclerView);
        }
    }
}
