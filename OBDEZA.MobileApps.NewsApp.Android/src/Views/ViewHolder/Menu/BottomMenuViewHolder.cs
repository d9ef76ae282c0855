/*
 * Footer row of the menu, styled once in its constructor with the settings button font and color,
 * the footer bar background and the separator color. IsBottom returns true, so clicks report it as
 * a bottom item.
 */
using Android.Views;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder.Menu
{
    public sealed class BottomMenuViewHolder : BaseMenuViewHolder
    {
        public BottomMenuViewHolder(View view, MenuRecyclerAdapter adapter, IMenuConfiguration menuConfiguration) : base(view, adapter, menuConfiguration)
        {
            StyleViews(view);
        }

        protected override bool IsBottom => true;

        protected override void StyleViews(View view)
        {
            TextView.Typeface = MenuConfiguration.SettingsButtonTitleFont.ToPlatformFont();
            TextView.TextSize = MenuConfiguration.SettingsButtonTitleFont.Size;
            TextView.SetTextColor(MenuConfiguration.SettingsButtonTitleColor.ToPlatformColor());
            
            BackgroundHighlightHelper.SetBackground(view, MenuConfiguration.FooterBarBackgroundColor.ToPlatformColor());
            // The using block disposes only the managed wrapper of the separator after coloring
            // it; the view itself stays in the layout.
            using (var separatorView = view.FindViewById<View>(Resource.Id.separatorView))
            {
                separatorView.SetBackgroundColor(MenuConfiguration.SeparatorColor.ToPlatformColor());
            }
        }
    }
}
