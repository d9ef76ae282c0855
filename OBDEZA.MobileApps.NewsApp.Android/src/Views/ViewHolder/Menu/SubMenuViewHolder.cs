/*
 * Submenu row, styled once in its constructor with the subsection font, a pressed or default text
 * color pair, and the submenu background color on its separator.
 */
using System.Linq;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder.Menu
{
    public sealed class SubMenuViewHolder : BaseMenuViewHolder
    {
        public SubMenuViewHolder(View view, MenuRecyclerAdapter adapter, IMenuConfiguration menuConfiguration)
            : base(view, adapter, menuConfiguration)
        {
            StyleViews(view);
        }

        protected override void StyleViews(View view)
        {
            // This list keys on the pressed state rather than the selected state, so the highlight
            // color shows only while the row is touched. The wildcard entry must stay last because
            // it matches any state.
            var states = new int[][] {
                new int[] { global::Android.Resource.Attribute.StatePressed },
                StateSet.WildCard.ToArray()
            };

            TextView.Typeface = MenuConfiguration.MenuItemTitleSubSectionFont.ToPlatformFont();
            TextView.TextSize = MenuConfiguration.MenuItemTitleSubSectionFont.Size;

            var colors = new int[] {
                (int)MenuConfiguration.SubMenuSelectedTextColor.ToPlatformColor(),
                (int)MenuConfiguration.SubMenuTextColor.ToPlatformColor()
            };

            TextView.SetTextColor(new ColorStateList(states, colors));
            
            using (var separatorView = view.FindViewById<View>(Resource.Id.separatorView))
            {
                // The separator takes the submenu background color rather than the configured
                // separator color.
                separatorView.SetBackgroundColor(MenuConfiguration.SubMenuBackgroundColor.ToPlatformColor());
            }
        }
    }
}
