/*
 * Shows one city row with its name and zip code, styled once in the constructor from
 * ICitiesViewConfiguration. SetCity binds the data and remembers the city for the click handler.
 * ToggleDivider lets the caller hide the bottom separator, and a tap navigates to the remembered
 * city through NavigationService.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class CityViewHolder : RecyclerView.ViewHolder
    {
        private readonly NavigationService _navigationService;
        private readonly ICitiesViewConfiguration _viewConfiguration;
        private CityViewModel _city;
        private bool _disposed;
        private TextView _nameTextView;
        private TextView _postalTextView;
        private View _divider;

        public CityViewHolder(View itemView, ICitiesViewConfiguration viewConfiguration, NavigationService navigationService) : base(itemView)
        {
            _navigationService = navigationService;
            _viewConfiguration = viewConfiguration;

            // The name and zip code share one typeface, background and alpha-adjusted title
            // colour, computed once here.
            var typeface = _viewConfiguration.CityItemFont.ToPlatformFont();
            var backgroundColor = _viewConfiguration.BackgroundColor.ToPlatformColor();
            var itemTextColor = ColorHelper.ColorWithAlpha(_viewConfiguration.TitleColor.ToPlatformColor(), 0.7f);

            _nameTextView = itemView.FindViewById<TextView>(Resource.Id.saved_cities_list_item_text);
            _nameTextView.Typeface = typeface;
            _nameTextView.TextSize = _viewConfiguration.CityItemFont.Size;
            _nameTextView.SetTextColor(itemTextColor);
            _nameTextView.SetBackgroundColor(backgroundColor);

            _postalTextView = itemView.FindViewById<TextView>(Resource.Id.saved_cities_list_item_zipcode);
            _postalTextView.Typeface = typeface;
            _postalTextView.TextSize = _viewConfiguration.CityItemFont.Size;
            _postalTextView.SetTextColor(itemTextColor);
            _postalTextView.SetBackgroundColor(backgroundColor);
            // When ShowSections is false the zip code view is Gone and takes no space, but SetCity
            // still writes its text.
            _postalTextView.Visibility = _viewConfiguration.ShowSections ? ViewStates.Visible : ViewStates.Gone;

            _divider = itemView.FindViewById<View>(Resource.Id.saved_cities_list_item_divider);
            _divider.SetBackgroundColor(_viewConfiguration.SeparatorColor.ToPlatformColor());

            itemView.SetBackgroundColor(backgroundColor);

            // The handler is attached once per holder, not once per bind, so it reads the current
            // city from _city instead of capturing it.
            itemView.Click += ItemClicked;
        }

        public void SetCity(CityViewModel city)
        {
            // Holders are reused, so this overwrites the city that any later tap will navigate to.
            _city = city;
            _nameTextView.Text = city.Name;
            _postalTextView.Text = city.Zipcode;
        }

        public void ToggleDivider(bool visible)
        {
            _divider.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ItemClicked(object sender, EventArgs e)
        {
            // Navigates to the city from the most recent SetCity call.
            _navigationService.NavigateToCity(_city);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                // The click handler is removed before the views are released, so that a late tap
                // does not reach a disposed holder.
                ItemView.Click -= ItemClicked;
                _nameTextView.Dispose();
                _nameTextView = null;
                _postalTextView.Dispose();
                _postalTextView = null;
                _divider.Dispose();
                _divider = null;
            }
            base.Dispose(disposing);
        }
    }
}
