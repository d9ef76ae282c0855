using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City
{
    public class CityListViewModel : BaseViewModel, IDataLayerViewModel
    {
        /// <summary>
        /// Gets or sets the cities dictionary, sorted by first letter
        /// </summary>
        public Dictionary<char, List<CityViewModel>> CitiesDictionary { get; set; }
        IDictionary<string, string> _dataLayer;

        List<CityViewModel> _citiesList;
        /// <summary>
        /// Gets all cities
        /// </summary>
        public IEnumerable<CityViewModel> CitiesList
        {
            get
            {
                // Built once on first read and cached; assigning CitiesDictionary afterwards does
                // not rebuild it, so set the dictionary before anything reads CitiesList.
                return _citiesList ?? (_citiesList = CreateCitiesList());
            }
        }

        public List<CityViewModel> GetFilteredCitiesList(string searchString)
        {
            // Name matching is case-insensitive but zipcode matching is exact; a null searchString
            // or a city with a null Name or Zipcode throws.
            return CitiesList
                .Where(x => x.Name.ToLower().StartsWith(searchString.ToLower())
                            || x.Zipcode.StartsWith(searchString)).ToList();
        }

        /// <summary>
        /// Used to get the cities as a list with the header as part of the list, this is used in android who dont know 
        /// what "SectionHeaders" are in ios, if this was better, we would prefer using it instead, but then we would need
        /// the dictionary twice.
        /// </summary>
        /// <value>The cities list with header.</value>
        public IEnumerable<object> CitiesListWithHeader
        {
            get
            {
                var cities = new List<object>();
                if (CitiesDictionary != null)
                {
                    // Each letter key is followed by its cities in one flat list, so consumers
                    // must type-check items: a char marks a header, a CityViewModel is a row.
                    foreach (char key in CitiesDictionary.Keys)
                    {
                        cities.Add(key);
                        cities.AddRange(CitiesDictionary[key]);
                    }

                }
                return cities;
            }
        }

        List<CityViewModel> CreateCitiesList()
        {
            var cities = new List<CityViewModel>();
            if (CitiesDictionary != null)
            {
                // Order follows the dictionary's enumeration order, not an explicit sort.
                foreach (IList<CityViewModel> list in CitiesDictionary.Values)
                {
                    cities.AddRange(list);
                }
            }
            return cities;
        }

        public IDictionary<string, string> DataLayer
        {
            get { return _dataLayer; }
            set
            {
                _dataLayer = value;
                UpdatePageAppPathDataLayer();
            }
        }

        void UpdatePageAppPathDataLayer()
        {
            // Only overwrites an existing page_apppath entry; a data layer without that key is
            // left as it is.
            if (DataLayer != null && DataLayer.ContainsKey("page_apppath"))
            {
                DataLayer["page_apppath"] = "/regio/startgemeente";
            }
        }
    }
}
