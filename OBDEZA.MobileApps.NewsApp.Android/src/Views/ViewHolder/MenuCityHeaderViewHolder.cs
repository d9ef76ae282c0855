/*
 * Builds the header row of the city menu once, in the constructor. It colours the row, a divider
 * and two text views from the menu configuration and fills both texts with localized words from
 * the settings service. It then wires the lower text so a tap opens the menu page. Nothing is
 * rebound per position, so the holder looks the same wherever the adapter places it. Dispose
 * detaches the click handler and drops the text view reference, and a flag makes later calls do
 * nothing.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class MenuCityHeaderViewHolder : RecyclerView.ViewHolder
    {         
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly ISettingsService _settingsService;       
        private readonly NavigationService _navigationService;
        
        /// <summary>
        /// Kept as a field because it carries the click handler that Dispose must remove; the
        /// divider and title are only needed while the constructor styles them.
        /// </summary>
        private TextView _textView;
        private bool _disposed;
        
        public MenuCityHeaderViewHolder(View view, IMenuConfiguration menuConfiguration, ISettingsService settingsService, NavigationService navigationService) : base(view)
        {
            _navigationService = navigationService;
            _menuConfiguration = menuConfiguration;
            _settingsService = settingsService;

            _textView = view.FindViewById<TextView>(Resource.Id.textViewHeaderCityMenu);

            view.SetBackgroundColor(_menuConfiguration.CitiesMenuBackgroundColor.ToPlatformColor());

            // The using blocks release only the managed wrappers of views that no field keeps; the
            // native views stay in the layout with the colours, font and text already applied.
            using (var divider  = view.FindViewById<FrameLayout>(Resource.Id.viewHeaderDividerCityMenu))
            {
                divider.SetBackgroundColor(_menuConfiguration.CitiesMenuTextColor.ToPlatformColor());
            }

            using (var headerTitle = view.FindViewById<TextView>(Resource.Id.textViewHeaderTitleCityMenu))
            {
                headerTitle.Typeface = _menuConfiguration.CitiesMenuHeaderFont.ToPlatformFont();
                headerTitle.TextSize = _menuConfiguration.CitiesMenuHeaderFont.Size;
                headerTitle.SetTextColor(_menuConfiguration.CitiesMenuTextColor.ToPlatformColor());
                headerTitle.Text = _settingsService.GetWord(WordIdentifier.LocalMenuSelectedCityHeaderTitle);
            }
            
            // The selectable text reuses the header font, so a change to CitiesMenuHeaderFont
            // restyles both the title and this paragraph.
            _textView.Typeface = _menuConfiguration.CitiesMenuHeaderFont.ToPlatformFont();
            _textView.TextSize = _menuConfiguration.CitiesMenuHeaderFont.Size;
            _textView.SetTextColor(_menuConfiguration.CitiesMenuTextColor.ToPlatformColor());
            _textView.SetBackgroundColor(_menuConfiguration.CitiesMenuBackgroundColor.ToPlatformColor());
            _textView.Text = _settingsService.GetWord(WordIdentifier.LocalMenuSelectCityParagraph);
            _textView.Click += OnClick;
        }

        private void OnClick(object sender, EventArgs e)
        {
            _navigationService.NavigateTo(NavigationPage.Menu);
        }
        
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so managed references are
            // left alone; the flag makes a second explicit Dispose skip the unhooking.
            if (disposing && !_disposed)
            {
                _disposed = true;
                
                _textView.Click -= OnClick;
                _textView = null;
            }
            
            base.Dispose(disposing);
        }
    }
}
