/*
 * Binds a list header that shows the current city's name on a colored band, with an underlined,
 * localized link that opens the change-city page. The constructor looks up the three views and
 * styles them once from the cities view configuration. SetViewModel then fills in the name and
 * background for each city. Dispose unhooks the click handler before it releases the views.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class ArticleCityHeaderViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Compared against the lowercased city name in SetViewModel, so that one city is shown in
        /// upper case even when custom tab names are on.
        /// </summary>
        private const string Mechelen = "mechelen";
        private readonly ICitiesViewConfiguration _citiesViewConfig;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;

        private RelativeLayout _header;
        private TextView _change;
        private TextView _cityTv;

        private CityViewModel _cityViewModel;

        private bool _disposed;

        public ArticleCityHeaderViewHolder(View view, ICitiesViewConfiguration citiesViewConfiguration, ISettingsService settingsService, NavigationService navigationService) : base(view)
        {
            _navigationService = navigationService;

            _citiesViewConfig = citiesViewConfiguration;
            _settingsService = settingsService;

            _header = ItemView.FindViewById<RelativeLayout>(Resource.Id.layoutCityHeader);

            _cityTv = ItemView.FindViewById<TextView>(Resource.Id.textViewHeaderCity);
            // The city title takes the change-city title color but its own header font and size.
            _cityTv.SetTextColor(_citiesViewConfig.ChangeCityTitleColor.ToPlatformColor());
            _cityTv.Typeface = _citiesViewConfig.CityHeaderFont.ToPlatformFont();
            _cityTv.TextSize = _citiesViewConfig.CityHeaderFont.Size;

            _change = ItemView.FindViewById<TextView>(Resource.Id.textViewHeaderChange);
            _change.SetTextColor(_citiesViewConfig.ChangeCityTitleColor.ToPlatformColor());
            _change.Typeface = _citiesViewConfig.ChangeCityTitleFont.ToPlatformFont();
            _change.TextSize = _citiesViewConfig.ChangeCityTitleFont.Size;
            _change.PaintFlags |= PaintFlags.UnderlineText;
            _change.Text = _settingsService.GetWord(WordIdentifier.ToChangeYourLocalCity);

            // Removed again in Dispose.
            _change.Click += OnHeaderClicked;
        }

        private void OnHeaderClicked(object sender, EventArgs e)
        {
            _navigationService.NavigateTo(NavigationPage.ChangeCity);
        }

        public void SetViewModel(CityViewModel cityViewModel)
        {
            _cityViewModel = cityViewModel;

            // A null view model leaves whatever text and color an earlier binding put on the
            // recycled views.
            if (_cityViewModel == null)
            {
                return;
            }

            // With ShowCustomCityTabName false, every name is upper-cased. With it true, only a
            // name that lowercases to the constant is, so "Mechelen" shows "MECHELEN" while "Gent"
            // stays "Gent".
            if (!_citiesViewConfig.ShowCustomCityTabName || _cityViewModel.Name.ToLower() == Mechelen)
                _cityTv.Text =_cityViewModel.Name.ToUpper();
            else
                _cityTv.Text = _cityViewModel.Name;
            // The view model's hex color wins when it holds any non-whitespace text; otherwise the
            // configured change-city background is used.
            var headerColor = !string.IsNullOrWhiteSpace(_cityViewModel.BaseColorHex)
                ? ColorConverter.ARGBFromHex(_cityViewModel.BaseColorHex).ToPlatformColor()
                : _citiesViewConfig.ChangeCityBackgroundColor.ToPlatformColor();

            _header.SetBackgroundColor(headerColor);
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose(true) a no-op, so the views are not disposed twice.
            if (disposing && !_disposed)
            {
                _disposed = true;

                _change.Click -= OnHeaderClicked;

                _header.Dispose();
                _header = null;

                _change.Dispose();
                _change = null;

                _cityTv.Dispose();
                _cityTv = null;
            }

            base.Dispose(disposing);
        }
    }
}
