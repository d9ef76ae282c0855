/*
 * Serves as the base activity for screens that have a top toolbar. The toolbar runs in one of two
 * modes: a drawer mode with a menu drawer and a trending-articles drawer, or a modal mode with
 * close and home buttons. The constructor opens a child Autofac lifetime scope from App.Container
 * and resolves the services the activity uses, and Dispose releases that scope. Subclasses must
 * call CreateLayout, which fixes ToolbarType and inflates the root view, before OnResume, because
 * RegisterEvents and UnregisterEvents pick their handlers by ToolbarType. The view properties look
 * up views lazily and cache them in fields, and OnDestroy detaches every handler and then clears
 * those fields.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Systems;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.DrawerLayout.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Factories;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Utilities.Configuration;
using PubSub;
using System.Threading.Tasks;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class BaseToolbarActivity : BaseActivity
    {
        /// <summary>
        /// Resolved from the activity's own lifetime scope in the constructor, together with the
        /// other readonly services below.
        /// </summary>
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly MenuContainerController _menuController;
        private readonly IAppConfig _appConfig;

        /// <summary>
        /// Cached view lookups, each filled on first access by the matching property below and
        /// released in OnDestroy.
        /// </summary>
        private Toolbar _toolBar;
        private ImageView _rightCloseButton;
        private ImageView _leftCloseButton;
        private ImageView _rightButton;
        private ImageView _leftButton;
        private ImageView _homeButton;
        private MenuView _menuView;
        private TrendingArticlesView _trendingArticlesView;
        private ImageView _header;
        private DrawerLayout _drawerLayout;
        private ImageView _closeButton;
        private BottomToolbar _bottomToolbar;
        
        /// <summary>
        /// True when either edge drawer is open. False when no drawer layout exists, as in modal
        /// layouts where the lookup returns null.
        /// </summary>
        protected bool IsDrawerOpen
        {
            get { return DrawerLayout != null && (DrawerLayout.IsDrawerOpen((int)GravityFlags.Left) || DrawerLayout.IsDrawerOpen((int)GravityFlags.Right)); }
        }

        /// <summary>
        /// Picks the drawer or modal toolbar id from ToolbarType and returns null for any other
        /// type. Once a toolbar is found it is cached, so it is resolved under the ToolbarType set
        /// by CreateLayout.
        /// </summary>
        private Toolbar ToolBar
        {
            get
            {
                switch (ToolbarType)
                {
                    case ToolbarType.Drawer:
                        return _toolBar ?? (_toolBar = FindViewById<Toolbar>(Resource.Id.drawerToolbar));
                    case ToolbarType.Modal:
                        return _toolBar ?? (_toolBar = FindViewById<Toolbar>(Resource.Id.modalToolbar));
                    default: return null;
                }
            }
        }  

        private ImageView RightCloseButton
        {
            get
            {
                return _rightCloseButton ?? (_rightCloseButton = FindViewById<ImageView>(Resource.Id.toolbarRightCloseButton));
            }
        }

        private ImageView LeftCloseButton
        {
            get
            {
                return _leftCloseButton ?? (_leftCloseButton = FindViewById<ImageView>(Resource.Id.toolbarLeftCloseButton));
            }
        }

        private ImageView RightButton
        {
            get
            {
                return _rightButton ?? (_rightButton = FindViewById<ImageView>(Resource.Id.toolbarRightButton));
            }
        }

        private ImageView LeftButton
        {
            get
            {
                return _leftButton ?? (_leftButton = FindViewById<ImageView>(Resource.Id.toolbarLeftButton));
            }
        }

        private ImageView HomeButton
        {
            get
            {
                return _homeButton ?? (_homeButton = FindViewById<ImageView>(Resource.Id.toolbarLogo));
            }
        }

        /// <summary>
        /// Uses an id constant from BaseToolbarViewFactory rather than a layout resource id,
        /// because the factory builds the drawer views when it creates the root view.
        /// </summary>
        private MenuView MenuView
        {
            get
            {
                return _menuView ?? (_menuView = FindViewById<MenuView>(BaseToolbarViewFactory.DRAWER_MENUVIEW));
            }
        }

        private TrendingArticlesView TrendingArticlesView
        {
            get
            {
                return _trendingArticlesView ?? (_trendingArticlesView = FindViewById<TrendingArticlesView>(BaseToolbarViewFactory.DRAWER_TRENDING));
            }
        }

        /// <summary>
        /// Looks up the same toolbarLogo id as HomeButton, so both properties refer to the logo
        /// view of the current layout.
        /// </summary>
        private ImageView Header
        {
            get
            {
                return _header ?? (_header = FindViewById<ImageView>(Resource.Id.toolbarLogo));
            }
        }

        private DrawerLayout DrawerLayout
        {
            get
            {
                return _drawerLayout ?? (_drawerLayout = FindViewById<DrawerLayout>(BaseToolbarViewFactory.DRAWER_DRAWERLAYOUT));
            }
        }

        private ImageView CloseButton
        {
            get
            {
                return _closeButton ?? (_closeButton = FindViewById<ImageView>(Resource.Id.modalCloseButton));
            }
        }

        private BottomToolbar BottomToolbar
        {
            get
            {
                return _bottomToolbar ?? (_bottomToolbar = FindViewById<BottomToolbar>(Resource.Id.bottomNavigation));
            }
        }
         
        /// <summary>
        /// Owned by this activity. It is disposed in Dispose, and every service below comes from
        /// it.
        /// </summary>
        protected ILifetimeScope LifetimeScope { get; }
        /// <summary>
        /// Set only by CreateLayout. It holds the mode that was actually applied, which can differ
        /// from the mode the subclass asked for.
        /// </summary>
        protected ToolbarType ToolbarType { get; private set; }         
        protected IBaseViewConfiguration BaseViewConfiguration { get; }
        protected NavigationService NavigationService { get; }
        protected INavigationActionStore NavigationActionStore { get; }

        /// <summary>
        /// Runs before OnCreate, so App.Container must already be built when any such activity is
        /// instantiated. Each activity instance gets a separate lifetime scope.
        /// </summary>
        public BaseToolbarActivity()
        {
            LifetimeScope = App.Container.BeginLifetimeScope();
            
            BaseViewConfiguration = LifetimeScope.Resolve<IBaseViewConfiguration>();
            NavigationService = LifetimeScope.Resolve<NavigationService>();
            _eventTracker = LifetimeScope.Resolve<IEventTracker>();
            _dataLayerFactory = LifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _menuController = LifetimeScope.Resolve<MenuContainerController>();
            NavigationActionStore = LifetimeScope.Resolve<INavigationActionStore>();
            _appConfig = LifetimeScope.Resolve<IAppConfig>();
        }

        /// <summary>
        /// When the tab bar is enabled, the requested type is replaced by Modal. For example,
        /// CreateLayout(Drawer, x) with TabBarEnabled true inflates a modal root, and closing then
        /// goes through the bottom toolbar. SetupLayout must follow SetContentView because every
        /// view property searches the content just set.
        /// </summary>
        protected void CreateLayout(ToolbarType toolbarType, int layoutResource)
        {
            ToolbarType = TabBarConfig.TabBarEnabled ? ToolbarType.Modal : toolbarType;
            SetContentView(BaseToolbarViewFactory.GetRootView(this, layoutResource, ToolbarType));
            SetupLayout();
            // The TALDAVEX styling runs after SetupLayout so its layout parameters and tint
            // overwrite those set during setup.
            if (_appConfig.IsTALDAVEX)
            {
                SetTALDAVEXStyle();
            }
        }

        /// <summary>
        /// When a drawer is open, the first back press only closes drawers, and a later press runs
        /// the normal back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            if (DrawerLayout != null && IsDrawerOpen)
            {
                DrawerLayout.CloseDrawers();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Hides the bottom navigation bar unless the tab bar is enabled. In modal tab-bar mode it
        /// stays visible and supplies the close button.
        /// </summary>
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);

            if (!TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Handlers are registered on every resume. RegisterEvents removes them before adding them
        /// again, so repeated resumes leave a single subscription.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            RegisterEvents();
        }

        /// <summary>
        /// Reloads menus only when menu data is missing or lacks either key. For example, data
        /// holding only "MARLIN_APP_MENU" still triggers LoadData, while data holding both keys
        /// skips the reload.
        /// </summary>
        protected override void OnPostResume()
        {
            base.OnPostResume();

            if (_menuController.Data?.Menus == null || !_menuController.Data.Menus.ContainsKey("MARLIN_APP_MENU") || !_menuController.Data.Menus.ContainsKey("MARLIN_APP_CHANNELNAVIGATION"))
                _menuController.LoadData();
        }

        /// <summary>
        /// Unregistering runs first, while the cached views are still set, so handlers are removed
        /// from the same views they were added to. Each cached view is then disposed and nulled.
        /// _menuView is only nulled.
        /// </summary>
        protected override void OnDestroy()
        {
            UnregisterEvents();

            _toolBar?.Dispose();
            _toolBar = null;
            _rightCloseButton?.Dispose();
            _rightCloseButton = null;
            _leftCloseButton?.Dispose();
            _leftCloseButton = null;
            _rightButton?.Dispose();
            _rightButton = null;
            _leftButton?.Dispose();
            _leftButton = null;
            _homeButton?.Dispose();
            _homeButton = null;
            _menuView = null;
            _trendingArticlesView?.Dispose();
            _trendingArticlesView = null;
            _header?.Dispose();
            _header = null;
            _drawerLayout?.Dispose();
            _drawerLayout = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _bottomToolbar?.Dispose();
            _bottomToolbar = null;

            base.OnDestroy();
        }

        /// <summary>
        /// After the login screen returns, the menu's login text is refreshed whatever the result
        /// code is. The null-conditional covers layouts without a menu view.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == (int)ActivityRequestCode.Login)
                MenuView?.SetLoginText();
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Places the logo between the left and right button containers, filling the space between
        /// them. The same parameter object is assigned to both Header and HomeButton. Both null
        /// checks allow for layouts that lack the logo.
        /// </summary>
        private void SetTALDAVEXStyle()
        {
            RelativeLayout.LayoutParams param = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
            param.AddRule(LayoutRules.LeftOf, Resource.Id.rightButtonContainer);
            param.AddRule(LayoutRules.RightOf, Resource.Id.leftButtonContainer);
            if (Header != null)
            {
                Header.SetMaxHeight(0);
                Header.SetScaleType(ImageView.ScaleType.CenterInside);
                Header.LayoutParameters = param;
            }
            if (HomeButton != null)
            {
                HomeButton.SetMaxHeight(0);
                HomeButton.SetScaleType(ImageView.ScaleType.CenterInside);
                HomeButton.LayoutParameters = param;

            }
            // Tints the modal close icon with the configured navigation bar tint colour.
            if (CloseButton != null)
            {
                CloseButton.SetColorFilter(BaseViewConfiguration.NavigationBarTintColor.ToPlatformColor());
            }

        }
        /// <summary>
        /// Subscribes this activity to RefreshViewEventArgs via PubSub. Unsubscribing first keeps
        /// exactly one OnRefreshView handler per activity.
        /// </summary>
        private void RegisterEvents()
        {
            this.Unsubscribe<RefreshViewEventArgs>(OnRefreshView);
            this.Subscribe<RefreshViewEventArgs>(OnRefreshView);
            switch (ToolbarType)
            {
                case ToolbarType.Drawer:
                    RegisterDrawerEvents();
                    break;
                case ToolbarType.Modal:
                    RegisterModalEvents();
                    break;
            }
        }

        /// <summary>
        /// Mirrors RegisterEvents. For a ToolbarType that is neither Drawer nor Modal, only the
        /// PubSub subscription is removed.
        /// </summary>
        private void UnregisterEvents()
        {
            this.Unsubscribe<RefreshViewEventArgs>(OnRefreshView);
            switch (ToolbarType)
            {
                case ToolbarType.Drawer:
                    UnregisterDrawerEvents();
                    break;
                case ToolbarType.Modal:
                    UnregisterModalEvents();
                    break;
            }
        }

        /// <summary>
        /// Removing handlers that are not attached has no effect on C# events, so calling
        /// UnregisterDrawerEvents first makes this method safe to call on every resume.
        /// </summary>
        private void RegisterDrawerEvents()
        {
            UnregisterDrawerEvents();

            DrawerLayout.DrawerOpened += OnDrawerOpened;
            DrawerLayout.DrawerClosed += OnDrawerClosed;
            DrawerLayout.DrawerStateChanged += DrawerStateChanged;

            Header.Click += HeaderButtonClicked;
            LeftButton.Click += LeftButtonClicked;
            RightButton.Click += RightButtonClicked;
        }

        private void UnregisterDrawerEvents()
        {
            DrawerLayout.DrawerOpened -= OnDrawerOpened;
            DrawerLayout.DrawerClosed -= OnDrawerClosed;
            DrawerLayout.DrawerStateChanged -= DrawerStateChanged;

            Header.Click -= HeaderButtonClicked;
            LeftButton.Click -= LeftButtonClicked;
            RightButton.Click -= RightButtonClicked;
        }

        /// <summary>
        /// With the tab bar, closing is wired to the bottom toolbar's CloseButtonClick. Otherwise
        /// it is wired to the toolbar close button, and the logo navigates home.
        /// </summary>
        private void RegisterModalEvents()
        {
            UnregisterModalEvents();

            if (TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.CloseButtonClick += CloseButtonClicked;
            }
            else
            {
                CloseButton.Click += CloseButtonClicked;
                HomeButton.Click += HeaderButtonClicked;
            }
        }

        /// <summary>
        /// Chooses which handlers to detach with the same TabBarEnabled check that
        /// RegisterModalEvents used to attach them.
        /// </summary>
        private void UnregisterModalEvents()
        {
            if (TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.CloseButtonClick -= CloseButtonClicked;
            }
            else
            {
                CloseButton.Click -= CloseButtonClicked;
                HomeButton.Click -= HeaderButtonClicked;
            }
        }

        /// <summary>
        /// Reached through the PubSub RefreshViewEventArgs handler, and subclasses can also call it
        /// directly.
        /// </summary>
        protected void RefreshView()
        {
            // Reload app menus before navigating home
            _menuController.InvalidateCacheAndReload();
            NavigationService.NavigateHome();
        }

        /// <summary>
        /// Unlocks only the drawer that opened, so the user can swipe it shut. OnDrawerClosed locks
        /// the drawers again.
        /// </summary>
        private void OnDrawerOpened(object sender, DrawerLayout.DrawerOpenedEventArgs e)
        {
            _drawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, e.DrawerView);

            // A TrendingArticlesView drawer gets the trending notification and the trending
            // tracking event. Any other drawer is treated as the menu.
            var isTrending = e.DrawerView is TrendingArticlesView;
            if (isTrending)
            {
                TrendingArticlesView.OnDrawerOpened();
            }
            else
            {
                MenuView.OnDrawerOpened();
            }

            // Tracking runs on the thread pool and its task is discarded, so the UI thread neither
            // waits for it nor sees its outcome.
            _ = Task.Run(() => _eventTracker.Track(isTrending ? _dataLayerFactory.CreateTrendingButtonEventDataLayer() : _dataLayerFactory.CreateMenuButtonEventDataLayer()));
        }

        /// <summary>
        /// Locks both drawers closed, so they can be opened again only through the toolbar buttons
        /// and not by edge swipes.
        /// </summary>
        private void OnDrawerClosed(object sender, DrawerLayout.DrawerClosedEventArgs e)
        {
            DrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
        }

        /// <summary>
        /// Opening the left drawer swaps the right-side button for its close icon.
        /// DrawerStateChanged restores the normal icons once the drawer starts moving.
        /// </summary>
        private void LeftButtonClicked(object sender, System.EventArgs e)
        {
            DrawerLayout.OpenDrawer((int)GravityFlags.Left);
            RightButton.Visibility = ViewStates.Gone;
            RightCloseButton.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// The mirror of LeftButtonClicked: opening the right drawer swaps the left-side button for
        /// its close icon.
        /// </summary>
        private void RightButtonClicked(object sender, System.EventArgs e)
        {
            DrawerLayout.OpenDrawer((int)GravityFlags.Right);
            LeftButton.Visibility = ViewStates.Gone;
            LeftCloseButton.Visibility = ViewStates.Visible;
        }

        private void DrawerStateChanged(object sender, DrawerLayout.DrawerStateChangedEventArgs e)
        {
            // A non-idle state while a drawer is open means it
            // has started moving, so all buttons go back to their normal icons.
            if (IsDrawerOpen && e.NewState != DrawerLayout.StateIdle)
            {
                RightCloseButton.Visibility = ViewStates.Gone;
                LeftCloseButton.Visibility = ViewStates.Gone;
                RightButton.Visibility = ViewStates.Visible;
                LeftButton.Visibility = ViewStates.Visible;
            }
            else if (IsDrawerOpen && e.NewState == DrawerLayout.StateIdle)
            {
                if (DrawerLayout.IsDrawerOpen((int)GravityFlags.Right))
                {
                    LeftButton.Visibility = ViewStates.Gone;
                    LeftCloseButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    RightButton.Visibility = ViewStates.Gone;
                    RightCloseButton.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Tracks the logo tap in the background and navigates home without waiting for the
        /// tracking task.
        /// </summary>
        private void HeaderButtonClicked(object sender, System.EventArgs e)
        {
            _ = Task.Run(() => _eventTracker.Track(_dataLayerFactory.CreateLogoButtonEventDataLayer()));

            NavigationService.NavigateHome();
        }

        /// <summary>
        /// Virtual so that subclasses can change what closing does. By default it just finishes the
        /// activity.
        /// </summary>
        protected virtual void CloseButtonClicked(object sender, System.EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Layout setup for any ToolbarType other than Drawer or Modal is left to the root view
        /// from the factory.
        /// </summary>
        private void SetupLayout()
        {
            switch (ToolbarType)
            {
                case ToolbarType.Drawer:
                    SetupDrawerLayout();
                    break;
                case ToolbarType.Modal:
                    SetupModalLayout();
                    break;
            }
        }

        /// <summary>
        /// Both drawers start locked closed, so they can be opened only through LeftButton and
        /// RightButton.
        /// </summary>
        private void SetupDrawerLayout()
        {
            ToolBar.SetBackgroundColor(BaseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
            SetSupportActionBar(ToolBar);
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            DrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

            // The casts assume the factory added both drawer views directly to the DrawerLayout,
            // so their parameters are DrawerLayout.LayoutParams.
            var menuGravity = (DrawerLayout.LayoutParams)MenuView.LayoutParameters;
            var trendingGravity = (DrawerLayout.LayoutParams)TrendingArticlesView.LayoutParameters;

            // When MenuReversed is false, the menu sits on the left with the hamburger icon and
            // trending sits on the right. When it is true, the gravities and icons stay as the
            // factory set them.
            if (!BaseViewConfiguration.MenuReversed)
            {
                menuGravity.Gravity = (int)GravityFlags.Left;
                trendingGravity.Gravity = (int)GravityFlags.Right;

                LeftButton.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.hamburger));
                RightButton.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.trending));
            }
        }

        /// <summary>
        /// With the tab bar enabled, the top toolbar is hidden and no action bar is set. The bottom
        /// toolbar provides closing.
        /// </summary>
        private void SetupModalLayout()
        {
            if (TabBarConfig.TabBarEnabled)
            {
                ToolBar.Visibility = ViewStates.Gone;
            }
            else
            {
                ToolBar.SetBackgroundColor(BaseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                SetSupportActionBar(ToolBar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SetupModalMenuButtons();
            }
        }

        /// <summary>
        /// Shows the close and home buttons and hides the drawer-mode buttons in the modal layout.
        /// The using blocks dispose only the managed wrappers, and the views stay in the layout as
        /// hidden views.
        /// </summary>
        private void SetupModalMenuButtons()
        {
            CloseButton.Visibility = ViewStates.Visible;
            HomeButton.Visibility = ViewStates.Visible;

            using (var modalDrawerCloseButton = FindViewById<ImageView>(Resource.Id.drawerCloseButton))
                modalDrawerCloseButton.Visibility = ViewStates.Gone;

            using (var modalDrawerButtonItem = FindViewById<ImageView>(Resource.Id.menuButtonItem))
                modalDrawerButtonItem.Visibility = ViewStates.Gone;

            using (var modalDrawerButtonItem2 = FindViewById<ImageView>(Resource.Id.menuButtonItem2))
            modalDrawerButtonItem2.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Adapts the PubSub callback signature to RefreshView. The event arguments are not used.
        /// </summary>
        private void OnRefreshView(RefreshViewEventArgs e)
        {
            RefreshView();
        }

        /// <summary>
        /// The lifetime scope is released after the base disposal. The null-conditional covers a
        /// scope that was never created because the constructor failed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            LifetimeScope?.Dispose();
        }
    }
}
