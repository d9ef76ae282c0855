/*
 * Builds the root view hierarchy for a screen by wrapping a content layout resource in either a
 * side-drawer shell or a simple modal shell, chosen by the toolbar type. The drawer shell nests an
 * inflated app bar and the content inside a coordinator layout, then adds a menu view on the right
 * and a trending-articles view on the left as drawer panels. Each of these views gets a fixed id
 * so it can be looked up later. The modal shell stacks a modal header above the content in a
 * vertical linear layout, and any other toolbar type yields null.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.AppBar;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Factories
{
    public static class BaseToolbarViewFactory
    {
        /// <summary>
        /// Fixed ids for views created in code, so they can be found with FindViewById once the
        /// hierarchy exists; they must not clash with any other id in the same hierarchy.
        /// </summary>
        public static readonly int DRAWER_DRAWERLAYOUT = 1000;
        public static readonly int DRAWER_MENUVIEW = 1001;
        public static readonly int DRAWER_TRENDING = 1002;

        /// <summary>
        /// Defaults to the modal shell when no type is given; callers must handle a null return for
        /// toolbar types the switch does not cover.
        /// </summary>
        public static global::Android.Views.View GetRootView(Context context, int layoutResource, ToolbarType headerType = ToolbarType.Modal)
        {
            switch (headerType)
            {
                case ToolbarType.Drawer:
                    return BuildDrawerLayout(context, layoutResource);
                case ToolbarType.Modal:
                    return BuildModalLayout(context, layoutResource);
                default:
                    return null;
            }
        }

        private static global::Android.Views.View BuildDrawerLayout(Context context, int layoutResource)
        {
            FullWidthDrawerLayout drawerMainLayout = new FullWidthDrawerLayout(context)
            {
                Id = DRAWER_DRAWERLAYOUT
            };

            // The coordinator layout is added to the drawer first, before the panels, because
            // DrawerLayout treats its first child as the main content and draws the drawers over
            // it.
            CoordinatorLayout coordinatorLayout = new CoordinatorLayout(context)
            {

                LayoutParameters = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };

            global::Android.Views.View appBarLayout = LayoutInflater.From(context).Inflate(Resource.Layout.fragment_headerwidget, null);
            coordinatorLayout.AddView(appBarLayout);

            // ScrollingViewBehavior lets the coordinator layout place this frame below the app bar
            // and coordinate its scrolling with the app bar.
            FrameLayout contentLayout = new FrameLayout(context)
            {
                LayoutParameters = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    Behavior = new AppBarLayout.ScrollingViewBehavior()
                }
            };
            // The content is inflated with no parent, so it is added to the frame that fills the
            // coordinator layout rather than to the coordinator layout directly.
            global::Android.Views.View contentView = LayoutInflater.From(context).Inflate(layoutResource, null);
            contentLayout.AddView(contentView);
            coordinatorLayout.AddView(contentLayout);
            drawerMainLayout.AddView(coordinatorLayout);

            MenuView menuView = new MenuView(context){Id = DRAWER_MENUVIEW};
            TrendingArticlesView trendingView = new TrendingArticlesView(context){Id = DRAWER_TRENDING};
            drawerMainLayout.AddView(menuView);
            drawerMainLayout.AddView(trendingView);

            // The value comes from converting 44 with the context, and it is applied as a margin
            // on the side matching each panel's gravity.
            int marginRightDP =  DpiToPixelConverter.DpiToPixel(44, context);
            // The casts rely on AddView into the DrawerLayout having given each panel
            // DrawerLayout.LayoutParams. The gravity set here is what makes DrawerLayout treat the
            // views as drawers: the menu on the right edge and trending on the left. The params
            // are changed in place after the panels are added.
            var menuViewViewParams = menuView.LayoutParameters as DrawerLayout.LayoutParams;
            menuViewViewParams.Gravity = (int)GravityFlags.Right;
            menuViewViewParams.RightMargin = marginRightDP;
            var trendingViewViewParams = trendingView.LayoutParameters as DrawerLayout.LayoutParams;
            trendingViewViewParams.Gravity = (int)GravityFlags.Left;
            trendingViewViewParams.LeftMargin = marginRightDP;

            return drawerMainLayout;
        }

        private static global::Android.Views.View BuildModalLayout(Context context, int layoutResource)
        {
            LinearLayout linearLayout = new LinearLayout(context)
            {
                Orientation = Orientation.Vertical
            };
            // The order of the AddView calls is the vertical order on screen: header first, then
            // content.
            global::Android.Views.View appBarLayout = LayoutInflater.From(context).Inflate(Resource.Layout.fragment_headerwidget_modal, null);
            linearLayout.AddView(appBarLayout);
            global::Android.Views.View contentView = LayoutInflater.From(context).Inflate(layoutResource, null);
            linearLayout.AddView(contentView);
            return linearLayout;
        }
    }
}
