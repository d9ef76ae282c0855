/*
 * Shows a page overview for one city: the header is tinted with the city's colour, and a "change
 * city" call-to-action navigates to the City page. The city view model and section URL come from
 * SetCityViewModel and SetSectionUrl, or from saved instance state, and must be present before
 * OnCreateView, which reads them directly. Both are saved as JSON in OnSaveInstanceState and
 * parsed back when the view is recreated. The header, LoadData and DataLoaded come from
 * OverviewPageFragment. When IsDRALEVAN is set, a handler swaps the header title for the loaded
 * section's name, and OnDestroyView removes it.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class CitiesPageOverviewFragment : OverviewPageFragment
    {
        private readonly string InstanceStateKeyCity = "INSTANCE_STATE_CITY_VIEW_MODEL";
        private readonly string InstanceStateKeyUrl = "INSTANCE_STATE_SECTION_URL";
        private CityViewModel _cityViewModel;
        private string _sectionUrl;
        private readonly NavigationService _navigationService;
        private readonly ICitiesViewConfiguration _citiesConfig;
        private readonly IJsonParser _jsonParser;
        private readonly IAppConfig _appConfig;

        public CitiesPageOverviewFragment()
        {
            _navigationService = LifetimeScope.Resolve<NavigationService>();
            _citiesConfig = LifetimeScope.Resolve<ICitiesViewConfiguration>();
            _jsonParser = LifetimeScope.Resolve<IJsonParser>();
            _appConfig = LifetimeScope.Resolve<IAppConfig>();
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);

            // The city model is always taken from saved state when present. The URL is restored
            // only if none was set, so an earlier SetSectionUrl call wins over a saved value.
            if (savedInstanceState != null)
            {
                if (savedInstanceState.ContainsKey(InstanceStateKeyCity))
                {
                    _cityViewModel = _jsonParser.ParseJson<CityViewModel>(savedInstanceState.GetString(InstanceStateKeyCity));
                }
                    
                if (savedInstanceState.ContainsKey(InstanceStateKeyUrl) && string.IsNullOrEmpty(_sectionUrl))
                {
                    // The URL was stored through SerializeObject, so it is parsed back as a JSON
                    // string rather than read as raw text.
                    _sectionUrl = _jsonParser.ParseJson<string>(savedInstanceState.GetString(InstanceStateKeyUrl));
                }
            }
            // SetupHeader reads _cityViewModel, so it has to run after the restore above.
            SetupHeader();
            var textView = new TextView(Context);
            textView.SetTextColor(_citiesConfig.ChangeCityTitleColor.ToPlatformColor());
            textView.Typeface = _citiesConfig.ChangeCityTitleFont.ToPlatformFont();
            textView.TextSize = _citiesConfig.ChangeCityTitleFont.Size;
            textView.Text = SettingsService.GetWord(WordIdentifier.ChangeCity);
            // This text view becomes the header's call-to-action; taps reach CtaClicked.
            SetHeaderCtaView(textView);

            // prevent city name from flicking when section data quickly loaded
            SetHeaderTitle(_cityViewModel.DisplayName); 

            // The load starts only after the header and its title are in place.
            LoadData(_sectionUrl);

            // The header title is replaced by the section name from the loaded data only when
            // IsDRALEVAN is set; otherwise it keeps the city's display name.
            if (_appConfig.IsDRALEVAN)
            {
                DataLoaded += CitiesPageOverviewFragmentDataLoaded;
            }

            return result;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutString(InstanceStateKeyCity, _jsonParser.SerializeObject(_cityViewModel));
            // The URL is stored in JSON form to match the ParseJson call that reads it back.
            outState.PutString(InstanceStateKeyUrl, _jsonParser.SerializeObject(_sectionUrl));
        }

        /// <summary>
        /// Resolves the cities configuration from the lifetime scope again instead of using
        /// _citiesConfig. The header colour falls back to ChangeCityBackgroundColor when
        /// BaseColorHex is null, empty or whitespace, e.g. "  ".
        /// </summary>
        public override void SetupHeader()
        {
            var citiesConfig = LifetimeScope.Resolve<ICitiesViewConfiguration>();
            TextViewHeaderLabel.SetTextColor(citiesConfig.CityHeaderColor.ToPlatformColor());
            TextViewHeaderLabel.Typeface = citiesConfig.CityHeaderFont.ToPlatformFont();
            TextViewHeaderLabel.TextSize = citiesConfig.CityHeaderFont.Size;

            var hexColor = !string.IsNullOrWhiteSpace(_cityViewModel.BaseColorHex) ?
                ColorConverter.ARGBFromHex(_cityViewModel.BaseColorHex).ToPlatformColor()
                : citiesConfig.ChangeCityBackgroundColor.ToPlatformColor();

            LinearLayoutHeader.SetBackgroundColor(hexColor);
            LinearLayoutHeader.Visibility = ViewStates.Visible;
        }

        public void SetSectionUrl(string sectionUrl)
        {
            _sectionUrl = sectionUrl;
        }

        public void SetCityViewModel(CityViewModel viewModel)
        {
            _cityViewModel = viewModel;
        }

        /// <summary>
        /// Replaces the base class's call-to-action handling with navigation to the City page.
        /// </summary>
        protected override void CtaClicked(object sender, EventArgs e)
        {
            _navigationService.NavigateTo(NavigationPage.City);
        }

        private void CitiesPageOverviewFragmentDataLoaded(object sender, DataLoadedEventArgs<Screens.ViewModels.PageOverview.PageOverviewViewModel> e)
        {
            // Sets the title from the loaded data's section name, replacing the city display name
            // set in OnCreateView.
            SetHeaderTitle(e.Data.Metadata.Section.Name);
        }

        public override void OnDestroyView()
        {
            // Detached before base teardown so a load finishing afterwards does not set the title
            // on a destroyed view. Removing a handler that was never added, when IsDRALEVAN is
            // false, does nothing.
            DataLoaded -= CitiesPageOverviewFragmentDataLoaded;

            base.OnDestroyView();
        }
    }
}
