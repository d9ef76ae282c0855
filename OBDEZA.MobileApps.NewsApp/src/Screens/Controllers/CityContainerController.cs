/*
 * Loads the city list, groups it by first letter for the city picker, and tracks the user's chosen
 * cities through the application settings. Fetches pass false as the rest service's second
 * argument, both for plain loads and for refreshes. Selecting a city stores it in the settings and
 * raises CitySelected. ShouldShowCitySelector combines two conditions: no stored cities, or a
 * one-shot request made through ShowCitySelectorNextTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using System.Threading.Tasks;
using System.Threading;
using OBDEZA.MobileApps.NewsApp.Events;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class CityContainerController : BaseContainerController<CityList, CityListViewModel>
    {
        readonly ICachedRestService<CityList> _regionListService;
        readonly IApplicationSettings _settings;
        readonly IRegionSectionConfiguration _regionConfiguration;
        /// <summary>
        /// One-shot flag set by ShowCitySelectorNextTime and cleared the first time
        /// ShouldShowCitySelector returns true because of it.
        /// </summary>
        private bool _showCitySelectorNextTime;

        public event EventHandler<CitySelectedEventArgs> CitySelected;

        public CityContainerController (
            ICachedRestService<CityList> regionListService,
            IContainerAggregateService aggregateService,
            IApplicationSettings settings,
            IRegionSectionConfiguration regionConfiguration) : base (aggregateService)
        {
            _regionListService = regionListService;
            _settings = settings;
            _regionConfiguration = regionConfiguration;
        }

        protected override Task<CityList> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _regionListService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), false);
        }

        protected override string ApiMethod => "/cities/";

        protected override Task<CityList> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            return _regionListService.Get (CreateRequestUrl(apiParameter), false);
        }

        /// <summary>
        /// Returns null for null data, so the view receives no model rather than an empty one.
        /// </summary>
        protected override CityListViewModel ToViewModel (CityList data)
        {
            if (data != null)
            {
                var cityListViewModel = new CityListViewModel()
                {
                    CitiesDictionary = ConvertModelToGroupedDictionary (data)
                };

                if (data.DataLayer != null)
                    cityListViewModel.DataLayer = new Dictionary<string, string>(data.DataLayer);

                return cityListViewModel;
            }

            return null;
        }

        /// <summary>
        /// Keys are the exact first character of each city name, so "a" and "A" form separate
        /// groups. Within a group, cities keep the order of the API list, and each one becomes a
        /// new CityViewModel.
        /// </summary>
        Dictionary<char, List<CityViewModel>> ConvertModelToGroupedDictionary (CityList model)
        {
            return model.Cities
                .GroupBy (c => c.Name[0])
                .ToDictionary (x => x.Key, y => y.Select (c => new CityViewModel (c.Name, c.Url, c.Zipcode, c.SectionId, c.BaseColorInHex)).ToList ());
        }

        public bool ShouldShowCitySelector()
        {
            // With no stored city, the selector is always shown, and the one-shot flag stays
            // untouched.
            if (_settings.Cities.Count == 0)
            {
                return true;
            }

            // The flag is read and cleared in one call. For example, after
            // ShowCitySelectorNextTime with one stored city, the first call returns true and the
            // next returns false.
            if (_showCitySelectorNextTime)
            {
                _showCitySelectorNextTime = false;
                return true;
            }

            return false;
        }

        public void ShowCitySelectorNextTime()
        {
            _showCitySelectorNextTime = true;
        }

        public CityViewModel CurrentCity
        {
            get 
            {
                // Returns the first stored city, or null when the settings list is empty.
                return _settings.Cities.FirstOrDefault();
            }
            set
            {
                // The city is stored before the event is raised, so handlers reading CurrentCity
                // or RecentCities already see the update.
                _settings.AddCity(value);
                CitySelected?.Invoke(this, new CitySelectedEventArgs(value));
            }
        }

        public IReadOnlyList<CityViewModel> RecentCities => _settings.Cities;

        public MenuItemViewModel CityMenuItem
        {
            // A new menu item is built on every read, carrying only the region section id from
            // configuration.
            get
            {
                return new MenuItemViewModel
                {
                    SectionId = _regionConfiguration.SectionId,
                };
            }
        }
    }
}
