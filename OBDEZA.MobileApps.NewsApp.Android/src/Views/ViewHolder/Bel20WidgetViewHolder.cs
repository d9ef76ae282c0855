/*
 * Binds a stock index widget row. The constructor styles four text views and a white background
 * from the layout configuration and builds a mobile-site URL. SetData fills in the name, points, a
 * localized closing label and the percentage change, and colors the percentage's background by the
 * sign of the change. Tapping the row opens the URL through the navigation service; the handler is
 * attached in the constructor and detached in Dispose.
 */
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class Bel20WidgetViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly IBel20LayoutConfiguration _layoutConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly string _stockMarketsOverviewOnMobileSiteUrl;
        private readonly NavigationService _navigationService;

        private bool _disposed;
        private LinearLayout _background;
        private TextView _bel20Name;
        private TextView _bel20Points;
        private TextView _bel20PercentageChange;
        private TextView _category;

        public Bel20WidgetViewHolder(View view, IAppConfig appConfig, IBel20LayoutConfiguration layoutConfiguration, ISettingsService settingsService, NavigationService navigationService) : base(view)
        {
            _navigationService = navigationService;

            _settingsService = settingsService;
            _layoutConfiguration = layoutConfiguration;

            // Built once per holder, with the environment's URL prefix placed in front of the host
            // name.
            _stockMarketsOverviewOnMobileSiteUrl = $"http://{appConfig.Environment.ToUrlPrefix()}m.newspaper.example/stockmarkets";

            _bel20Name = view.FindViewById<TextView>(Resource.Id.bel20name);
            _bel20Points = view.FindViewById<TextView>(Resource.Id.bel20points);
            _bel20PercentageChange = view.FindViewById<TextView>(Resource.Id.bel20percentagechange);
            _category = view.FindViewById<TextView>(Resource.Id.bel20category);

            _bel20Name.Typeface = _layoutConfiguration.TextFont.ToPlatformFont();
            _bel20Name.SetTextColor(_layoutConfiguration.TextColor.ToPlatformColor());

            _bel20Points.Typeface = _layoutConfiguration.TextFont.ToPlatformFont();
            // Points use the highlight color, while name and category share the plain text color.
            _bel20Points.SetTextColor(_layoutConfiguration.HighlightTextColor.ToPlatformColor());

            _bel20PercentageChange.Typeface = _layoutConfiguration.TextFont.ToPlatformFont();
            _bel20PercentageChange.SetTextColor(_layoutConfiguration.PercentageChangeTextColor.ToPlatformColor());

            _category.Typeface = _layoutConfiguration.TextFont.ToPlatformFont();
            _category.SetTextColor(_layoutConfiguration.TextColor.ToPlatformColor());

            _background = view.FindViewById<LinearLayout>(Resource.Id.layoutBackground);
            // The background is always white, whatever the layout configuration says.
            _background.SetBackgroundColor(Colors.White.ToPlatformColor());

            ItemView.Click += NavigateToOverviewOnMobileSite;
        }

        public void NavigateToOverviewOnMobileSite(object sender, EventArgs eventArgs)
        {
            _navigationService.NavigateTo(_stockMarketsOverviewOnMobileSiteUrl, false);
        }

        /// <summary>
        /// Positive is tested before negative, and a change that is neither falls through to the
        /// neutral color.
        /// </summary>
        private void SetColorPercentage(Bel20WidgetViewModel viewModel)
        {
            if (viewModel.IsPositivePercentageChange)
            {
                _bel20PercentageChange.SetBackgroundColor(_layoutConfiguration.PercentagePositiveChange.ToPlatformColor());
                return;
            }

            if (viewModel.IsNegativePercentageChange)
            {
                _bel20PercentageChange.SetBackgroundColor(_layoutConfiguration.PercentageNegativeChange.ToPlatformColor());
                return;
            }

            _bel20PercentageChange.SetBackgroundColor(_layoutConfiguration.PercentageNeutralChange.ToPlatformColor());
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            var viewModel = (Bel20WidgetViewModel)data;

            _bel20Name.Text = viewModel.Name;
            _bel20Points.Text = viewModel.Points;
            // Two spaces on each side widen the colored background around the value.
            _bel20PercentageChange.Text = $"  {viewModel.PercentageChange}  ";
            // The category label is always the localized closing word, not a value from the view
            // model.
            _category.Text = _settingsService.GetWord(WordIdentifier.Closing);

            SetColorPercentage(viewModel);
        }

        protected override void Dispose(bool disposing)
        {
            // Runs once: detaches the click handler, then disposes and clears all five views;
            // later calls only reach the base.
            if (disposing && !_disposed)
            {
                _disposed = true;

                ItemView.Click -= NavigateToOverviewOnMobileSite;

                _background.Dispose();
                _background = null;

                _bel20Name.Dispose();
                _bel20Name = null;

                _bel20PercentageChange.Dispose();
                _bel20PercentageChange = null;

                _category.Dispose();
                _category = null;

                _bel20Points.Dispose();
                _bel20Points = null;
            }

            base.Dispose(disposing);
        }
    }
}
