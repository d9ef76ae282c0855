/*
 * Main menu row whose styling is reapplied on each attach to the window rather than once at
 * construction. The title uses a color state list: the selected title color when the view is
 * selected, otherwise the normal title color with alpha 0.7. Selection also switches the row
 * background between the selected and normal background colors.
 */
using System.Linq;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder.Menu
{
    public sealed class MainMenuViewHolder : BaseMenuViewHolder
    {
        public MainMenuViewHolder(View view, MenuRecyclerAdapter adapter, IMenuConfiguration menuConfiguration)
            : base(view, adapter, menuConfiguration)
        {
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (!ItemView.IsDisposedOrNull())
            {
                // Runs after the base class has wired the click handler, on every attach.
                StyleViews(ItemView);
            }
        }

        protected override void StyleViews(View view)
        {
            // States are matched in order, so the selected state must come before the wildcard,
            // which matches any state and would otherwise always win.
            var states = new int[][] {
                new int[] { global::Android.Resource.Attribute.StateSelected },
                StateSet.WildCard.ToArray()
            };

            TextView.Typeface = MenuConfiguration.MenuItemTitleFont.ToPlatformFont();
            TextView.TextSize = MenuConfiguration.MenuItemTitleFont.Size;

            // Colors pair by index with the states above.
            var colors = new int[] {
                (int)MenuConfiguration.MenuItemSelectedTitleColor.ToPlatformColor(),
                (int)MenuConfiguration.MenuItemTitleColor.ToPlatformColor().ColorWithAlpha(0.7f)
            };

            TextView.SetTextColor(new ColorStateList(states, colors));

            using (var separatorView = view.FindViewById<View>(Resource.Id.separatorView))
            {
                separatorView.SetBackgroundColor(MenuConfiguration.SeparatorColor.ToPlatformColor());
            }
        }

        /// <summary>
        /// The text color follows Selected through the state list, while the background is set
        /// explicitly here.
        /// </summary>
        public override void SetVisualSelectedState(bool selected)
        {
            base.SetVisualSelectedState(selected);

            // The background is set after the base call, which returns early for a disposed view,
            // so the same check is made here.
            if (ItemView.IsDisposedOrNull())
            {
                return;
            }

            ItemView.SetBackgroundColor(selected ? MenuConfiguration.SelectedBackgroundColor.ToPlatformColor() : MenuConfiguration.BackgroundColor.ToPlatformColor());
        }
    }
}
