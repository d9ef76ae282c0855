/*
 * Renders a breaking-news announcement cell. The constructor applies fonts, colours and all-caps
 * from the page overview configuration once, so SetData only fills in text and the bottom margin.
 * The label text comes from the settings service's word for the breaking category. SetData sets
 * the bottom margin from whether the widget has articles.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class BreakingAnnouncementViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        TextView _title;
        TextView _label;

        private readonly ISettingsService _settingsService;

        private bool _disposed;

        public BreakingAnnouncementViewHolder(View view, 
            ISettingsService settingsService, 
            IAndroidPageOverviewConfiguration pageOverviewConfiguration) : base(view)
        {
            _settingsService = settingsService;
            view.SetBackgroundColor(pageOverviewConfiguration.BreakingItemBackgroundColor.ToPlatformColor());
            _title = view.FindViewById<TextView>(Resource.Id.textView_title);
            _title.Typeface = pageOverviewConfiguration.FullImageItemTitleFont.ToPlatformFont();
            _title.TextSize = pageOverviewConfiguration.FullImageItemTitleFont.Size;
            _title.SetTextColor(pageOverviewConfiguration.FullImageItemTitleColor.ToPlatformColor());
            _title.SetAllCaps(pageOverviewConfiguration.FullImageTitleAllCaps);


            _label = view.FindViewById<TextView>(Resource.Id.textView_label);
            _label.Typeface = pageOverviewConfiguration.DefaultItemLabelFont.ToPlatformFont();
            _label.TextSize = pageOverviewConfiguration.DefaultItemLabelFont.Size;
            _label.SetTextColor(pageOverviewConfiguration.DefaultItemLabelColor.ToPlatformColor());
            _label.SetBackgroundColor(pageOverviewConfiguration.DefaultItemLabelBackgroundColor.ToPlatformColor());
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // A direct cast: data of any other type throws InvalidCastException.
            var breakingWidgetViewModel = (BreakingWidgetViewModel)data;
            // The category is upper-cased before lookup and passed as null when the announcement
            // or its category is missing.
            var label = _settingsService.GetWord(WordIdentifier.Widget_Breaking_Category, breakingWidgetViewModel.Announcement?.Category?.ToUpper());
            _title.Text = breakingWidgetViewModel.Announcement?.Title;
            _label.Text = label;

            ViewGroup.MarginLayoutParams o = (ViewGroup.MarginLayoutParams)ItemView.LayoutParameters;
            // The margin is reset on every bind because holders are recycled: with Articles.Count
            // 3 the bottom margin becomes 0, with 0 it becomes the list item margin.
            if(breakingWidgetViewModel.Articles.Count > 0)
            {
                o.SetMargins(o.LeftMargin, o.TopMargin, o.RightMargin, 0);
			}
            else
            {
                var listItemMargin = (int)global::Android.App.Application.Context.Resources.GetDimension(Resource.Dimension.articleList_itemMargin);
                o.SetMargins(o.LeftMargin, o.TopMargin, o.RightMargin, listItemMargin);
            }
            // Reassigning LayoutParameters makes the view apply the changed margins.
            ItemView.LayoutParameters = o;
        }	

        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call skip the child views, while the base is still
            // called each time.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _title?.Dispose();
                _title = null;

                _label?.Dispose();
                _label = null;
            }
            base.Dispose(disposing);
        }
    }
}
