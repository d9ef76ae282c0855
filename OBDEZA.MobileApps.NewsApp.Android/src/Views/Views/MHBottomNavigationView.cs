/*
 * A bottom navigation bar whose items are built from a menu view model. Icons come from an icon
 * service resolved from the app container. Styling runs when the bar is attached to a window and
 * again after the items are set. Labels use the page overview's tab font. When items are supplied,
 * each item gets a background that is filled with its own colour only while it is checked.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Internal;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class MHBottomNavigationView : BottomNavigationView
    {
        private IPageOverviewConfiguration _pageOverviewConfig;
        private IBottomMenuIconService<Drawable> _bottomMenuIconService;

        public MHBottomNavigationView(Context context) : base(context)
        {
            Initialize();
        }

        public MHBottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public MHBottomNavigationView(nint a, JniHandleOwnership b) : base(a, b)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Both services are resolved from the global container, whichever constructor created
            // the view.
            _pageOverviewConfig = App.Container.Resolve<IPageOverviewConfiguration>();
            _bottomMenuIconService = App.Container.Resolve<IBottomMenuIconService<Drawable>>();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            SetStyling();
        }

        /// <summary>
        /// All icons are fetched first, with the item's index, and only then is the menu cleared
        /// and rebuilt. Each item's id is its position, so selection handling sees indexes 0, 1, 2
        /// and so on.
        /// </summary>
        public void SetMenuItems(MenuViewModel menuViewModel)
        {
            var menu = menuViewModel.MenuItems;
            var icons = new List<Drawable>();
            for (var i = 0; i < menu.Count; i++)
            {
                var image = _bottomMenuIconService.GetIcon(menu[i], i);
                icons.Add(image);
            }

            Menu.Clear();

            for (var i = 0; i < icons.Count; i++)
            {
                // Group 0, id i, and order 0 for every item, so the items keep the order in which
                // they were added.
                Menu.Add(0, i, 0, new Java.Lang.String(menu[i].Name)).SetIcon(icons[i]);
            }

            SetStyling(menu);
        }

        private void SetStyling(List<MenuItemViewModel> menuItems = null)
        {
            // A null tint list leaves the icons in their own colours instead of the default state
            // tint.
            ItemIconTintList = null;

            // If the first child is not a BottomNavigationMenuView, menuView is null. The
            // null-conditional comparison is then false, so the loop is skipped.
            var menuView = GetChildAt(0) as BottomNavigationMenuView;

            SetBackgroundColor(TabBarConfig.TabBackgroundColorUnselected.ToPlatformColor());
            LabelVisibilityMode = 1;

            for (int i = 0; i < menuView?.ChildCount; i++)
            {
                var menuChild = menuView.GetChildAt(i) as BottomNavigationItemView;

                // Each item view is reset to unchecked while it is styled.
                menuChild.SetChecked(false);

                if (menuItems != null)
                {
                    // menuItems is indexed by child position, so it needs at least as many entries
                    // as there are item views. An empty item colour falls back to the default
                    // highlight colour.
                    menuChild.Background = GetBackgroundDrawable(menuItems[i].Color.IsEmpty ? TabBarConfig.TabHighlightedDefaultColor.ToPlatformColor() : menuItems[i].Color.ToPlatformColor());
                }

                // The second child of each item view is cast to a BaselineLayout holding two text
                // labels, and both labels get the selected-title font.
                var largeTitle = menuChild.GetChildAt(1);

                ((TextView)((BaselineLayout)largeTitle).GetChildAt(0)).SetTypeface(_pageOverviewConfig.ChannelTabSelectedTitleFont.ToPlatformFont(), TypefaceStyle.Normal);
                ((TextView)((BaselineLayout)largeTitle).GetChildAt(1)).SetTypeface(_pageOverviewConfig.ChannelTabSelectedTitleFont.ToPlatformFont(), TypefaceStyle.Normal);
            }
        }

        private Drawable GetBackgroundDrawable(Color color)
        {
            // Only the checked state has a drawable, so an unchecked item shows nothing from this
            // background.
            var drawable = new StateListDrawable();
            drawable.AddState(new[] { global::Android.Resource.Attribute.StateChecked }, GetSelectedBackgroundDrawable(color));
            return drawable;
        }

        private Drawable GetSelectedBackgroundDrawable(Color bgColor)
        {
            var backgroundDrawable = new GradientDrawable();
            backgroundDrawable.SetColor(bgColor);

            // Without a border colour, the background is a plain fill.
            if (TabBarConfig.TabTopBorderColorSelected.IsEmpty)
            {
                return backgroundDrawable;
            }

            // NB!!! This is to hide the bottom black line on a shape of one item in a menu on API 23
            backgroundDrawable.SetStroke(5, TabBarConfig.TabTopBorderColorSelected.ToPlatformColor());
            var layers = new LayerDrawable(new[] { backgroundDrawable });
            // The stroke is 5 px wide, and the layer is inset by -5 on the left, right and bottom.
            // This pushes those sides of the stroke outside the bounds, so only the top border
            // stays visible.
            layers.SetLayerInset(0, -5, 0, -5, -5);

            return layers;
        }
    }
}
