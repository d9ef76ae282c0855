/*
 * Draws a letter header row in the cities list. The constructor styles the header text and
 * separator once from ICitiesViewConfiguration, and SetLetter only swaps the text on each bind.
 * Because of that split, a holder can be rebound to different letters without restyling.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class CityHeaderViewHolder : RecyclerView.ViewHolder
    {
        private TextView _headerTextView;
        private bool _disposed;

        public CityHeaderViewHolder(View itemView, ICitiesViewConfiguration citiesViewConfiguration) : base(itemView)
        {
            _headerTextView = ItemView.FindViewById<TextView>(Resource.Id.saved_cities_character_view);
            _headerTextView.Typeface = citiesViewConfiguration.TitleFont.ToPlatformFont();
            _headerTextView.TextSize = citiesViewConfiguration.TitleFont.Size;
            _headerTextView.SetTextColor(citiesViewConfiguration.TitleColor.ToPlatformColor());
            _headerTextView.SetBackgroundColor(citiesViewConfiguration.BackgroundColor.ToPlatformColor());
            // The separator only needs its colour set, so its managed wrapper is released at once
            // by using; the native view stays in the layout.
            using (var separatorFrameLayout = ItemView.FindViewById<FrameLayout>(Resource.Id.header_separator_frame))
            {
                separatorFrameLayout.SetBackgroundColor(citiesViewConfiguration.SeparatorColor.ToPlatformColor());
            }
        }

        public void SetLetter(string letter)
        {
            _headerTextView.Text = letter;
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag stops a second call from disposing the text view again.
            // Afterwards SetLetter must not be used.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _headerTextView.Dispose();
                _headerTextView = null;
            }
            base.Dispose(disposing);
        }
    }
}
