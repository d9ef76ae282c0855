/*
 * Gives article screens a shared toolbar with two side drawers, a MenuView and a
 * TrendingArticlesView, opened from header buttons. The constructor opens a child Autofac lifetime
 * scope and resolves every service from it; subclasses reuse LifetimeScope and the configuration
 * properties, and Dispose releases the scope. Views are found by id on first use and cached, so a
 * subclass must already have set a content view holding these ids; OnDestroy disposes them and
 * clears the cache. Drawer and click handlers and the PubSub subscription are attached in OnResume
 * and detached in OnPause, so they only react while the activity is in the foreground. Menu data
 * is loaded in OnPostResume unless both required menu keys are already present.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using AndroidX.Core.Content;
using AndroidX.DrawerLayout.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Utilities.Configuration;
using PubSub;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    public abstract class BaseMenuActivity : BaseActivity
    {
        #region Fields

        private Toolbar _toolbar;
        private DrawerLayout _drawerLayout;
        private ImageView _leftButton;
        private ImageView _rightCloseButton;
        private ImageView _rightButton;
        private ImageView _leftCloseButton;
        private ImageView _header;
        private TrendingArticlesView _trendingArticlesView;
        private MenuView _menuView;

        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly MenuContainerController _menuController;

        #endregion

        /// <summary>
        /// Each screen implements this to report its view to tracking; this class declares it but
        /// never calls it, so when it runs is up to subclasses.
        /// </summary>
        protected abstract void TrackView(bool reset = false);

        #region Protected properties

        protected ILifetimeScope LifetimeScope { get; }

        protected IAppConfig AppConfig { get; }

        protected IAndroidPageOverviewConfiguration PageOverviewConfiguration { get; }

        protected NavigationService NavigationService { get; }
        protected IBaseViewConfiguration BaseViewConfiguration { get; }

        protected INavigationActionStore NavigationActionStore { get; }

        /// <summary>
        /// True when either side drawer is open, checked by gravity rather than by which view sits
        /// there.
        /// </summary>
        protected bool IsDrawerOpen => DrawerLayout.IsDrawerOpen((int)GravityFlags.Left) || DrawerLayout.IsDrawerOpen((int)GravityFlags.Right);

        #endregion

        #region Private Properties

        /// <summary>
        /// Each view property looks its view up by id on first access and caches it; once OnDestroy
        /// clears the field, the next access searches the layout again.
        /// </summary>
        private Toolbar Toolbar => _toolbar ?? (_toolbar = FindViewById<Toolbar>(Resource.Id.toolbar));
        private DrawerLayout DrawerLayout => _drawerLayout ?? (_drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout));
        private ImageView LeftButton => _leftButton ?? (_leftButton = FindViewById<ImageView>(Resource.Id.imageView_toggle_trending_articles));
        private ImageView RightCloseButton => _rightCloseButton ?? (_rightCloseButton = FindViewById<ImageView>(Resource.Id.imageView_toggle_menu_close));
        private ImageView RightButton => _rightButton ?? (_rightButton = FindViewById<ImageView>(Resource.Id.imageView_toggle_menu));
        private ImageView LeftCloseButton => _leftCloseButton ?? (_leftCloseButton = FindViewById<ImageView>(Resource.Id.imageView_toggle_trending_articles_close));
        private ImageView Header => _header ?? (_header = FindViewById<ImageView>(Resource.Id.imageView_header));
        private TrendingArticlesView TrendingArticlesView => _trendingArticlesView ?? (_trendingArticlesView = FindViewById<TrendingArticlesView>(Resource.Id.trending_articles_list));
        private MenuView MenuView => _menuView ?? (_menuView = FindViewById<MenuView>(Resource.Id.menu_list));

        #endregion

        #region Override methods

        protected BaseMenuActivity()
        {
            // Runs before OnCreate, so only services can be set up here, not views; each activity
            // instance gets its own child scope.
            LifetimeScope = App.Container.BeginLifetimeScope();
            BaseViewConfiguration = LifetimeScope.Resolve<IBaseViewConfiguration>();
            NavigationService = LifetimeScope.Resolve<NavigationService>();
            _menuController = LifetimeScope.Resolve<MenuContainerController>();
            _eventTracker = LifetimeScope.Resolve<IEventTracker>();
            _dataLayerFactory = LifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            NavigationActionStore = LifetimeScope.Resolve<INavigationActionStore>();
            AppConfig = LifetimeScope.Resolve<IAppConfig>();
            PageOverviewConfiguration = LifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);

            Toolbar.SetBackgroundColor(BaseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());

            // SupportActionBar is only available after SetSupportActionBar, so this order is
            // required; the title is hidden because the header image and buttons stand in for it.
            SetSupportActionBar(Toolbar);
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            // Locking the drawers closed stops edge swipes from opening them, so only the header
            // buttons open them; OnDrawerOpened unlocks the open drawer and OnDrawerClosed locks
            // them again.
            DrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

            // These casts require both drawer views to be direct children of the DrawerLayout,
            // otherwise they throw.
            DrawerLayout.LayoutParams menuViewLayoutParams = (DrawerLayout.LayoutParams)MenuView.LayoutParameters;
            DrawerLayout.LayoutParams trendingViewLayoutParams = (DrawerLayout.LayoutParams)TrendingArticlesView.LayoutParameters;
            // Mirrored flows
            if (!BaseViewConfiguration.MenuReversed)
            {
                // When the menu is not reversed the menu drawer moves to the left, trending to the
                // right, and the two button icons swap to match; when reversed, the gravities and
                // icons from the layout are kept.
                menuViewLayoutParams.Gravity = (int)GravityFlags.Left;
                trendingViewLayoutParams.Gravity = (int)GravityFlags.Right;
                LeftButton.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.icon_nieuws24_header_menu));
                RightButton.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.icon_nieuws24_header_trending));
            }

            // this is fix for TALDAVEX menu image which is wider then display
            if (AppConfig.IsTALDAVEX)
            {
                SetTALDAVEXStyle();
            }
        }

        /// <summary>
        /// Close the drawer if opened otherwise close as normal
        /// </summary>
        public override void OnBackPressed()
        {
            // The back press closes whichever drawer is open and is consumed there, so the
            // activity only leaves once both drawers are closed.
            if (IsDrawerOpen)
            {
                CloseDrawers();
                return;
            }
            base.OnBackPressed();
        }

        public void CloseDrawers()
        {
            DrawerLayout.CloseDrawers();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Every handler added here is removed in OnPause; without that pairing, each resume
            // would add another copy and one click would fire several times.
            DrawerLayout.DrawerOpened += OnDrawerOpened;
            DrawerLayout.DrawerClosed += OnDrawerClosed;
            DrawerLayout.DrawerStateChanged += DrawerStateChanged;

            Header.Click += HeaderButtonClicked;
            LeftButton.Click += LeftButtonClicked;
            RightButton.Click += RightButtonClicked;

            // Update login menu item (in the case that we just logged in or out)
            MenuView?.SetLoginText();

            // Ensure we reinflate the menu when a menu has changed
            this.Subscribe<RefreshViewEventArgs>(OnRefreshView);
        }

        protected override void OnPause()
        {
            DrawerLayout.DrawerOpened -= OnDrawerOpened;
            DrawerLayout.DrawerClosed -= OnDrawerClosed;
            DrawerLayout.DrawerStateChanged -= DrawerStateChanged;

            Header.Click -= HeaderButtonClicked;
            LeftButton.Click -= LeftButtonClicked;
            RightButton.Click -= RightButtonClicked;

            // Unsubscribing while paused keeps a background activity from reloading the menu and
            // navigating home on a refresh event.
            this.Unsubscribe<RefreshViewEventArgs>(OnRefreshView);

            base.OnPause();
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();

            // Load data once when in this stage outside OnResume
            // This is since if we went to the LoginScreen (by the PaidContent spot) we don't need to reload the data
            // Since OnResume will be called when we come back from the spot
            if (_menuController.Data?.Menus == null ||
                !_menuController.Data.Menus.ContainsKey("MARLIN_APP_MENU") ||
                !_menuController.Data.Menus.ContainsKey("MARLIN_APP_CHANNELNAVIGATION"))
            {
                // Reloads when there is no data or either key is missing; for example, menus
                // containing only "MARLIN_APP_MENU" still trigger a load.
                _menuController.LoadData();
            }
        }

        protected override void OnDestroy()
        {
            _toolbar?.Dispose();
            _toolbar = null;

            _drawerLayout?.Dispose();
            _drawerLayout = null;

            _leftButton?.Dispose();
            _leftButton = null;

            _rightButton?.Dispose();
            _rightButton = null;

            _leftCloseButton?.Dispose();
            _leftCloseButton = null;

            _rightCloseButton?.Dispose();
            _rightCloseButton = null;

            _header?.Dispose();
            _header = null;

            _trendingArticlesView?.Dispose();
            _trendingArticlesView = null;

            _menuView = null;

            base.OnDestroy();
        }



        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Update login menu item (in the case that we just logged in or out)
            if (requestCode == (int)ActivityRequestCode.Login)
            {
                MenuView?.SetLoginText();
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        #endregion

        #region Protected Methods

        protected void RefreshView()
        {
            // The cached menu is dropped and reloaded, then the app returns to the home screen so
            // it is rebuilt with the new menu.
            _menuController.InvalidateCacheAndReload();
            NavigationService.NavigateHome();
        }

        #endregion

        private void SetTALDAVEXStyle()
        {
            if (Header != null)
            {
                // Stretches the header between the header layout and the trending toggle button;
                // CenterInside then scales the image down to fit that space while keeping its
                // aspect ratio.
                RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(
                    RelativeLayout.LayoutParams.MatchParent,
                    RelativeLayout.LayoutParams.MatchParent);

                layoutParams.AddRule(LayoutRules.LeftOf, Resource.Id.imageView_toggle_trending_articles);
                layoutParams.AddRule(LayoutRules.RightOf, Resource.Id.linear_layout_header);

                Header.SetMaxHeight(0);
                Header.LayoutParameters = layoutParams;

                Header.SetScaleType(ImageView.ScaleType.CenterInside);
            }
        }

        private void HeaderButtonClicked(object sender, EventArgs e)
        {
            // Tracking runs on a background task so navigation is not held up by it.
            Task.Run(() => _eventTracker.Track(_dataLayerFactory.CreateLogoButtonEventDataLayer()));

            NavigationService.NavigateHome();
            // There are no other tasks open
            if (!(this is ChannelHomepageActivity))
            {
                // Any other screen finishes itself after navigating home so it does not stay below
                // the home screen on the back stack; the homepage activity keeps running.
                Finish();
            }
        }

        private void DrawerStateChanged(object sender, DrawerLayout.DrawerStateChangedEventArgs e)
        {
            // is still open AND has new state
            if (IsDrawerOpen && e.NewState != DrawerLayout.StateIdle)
            {
                // While a drawer is open and moving (being dragged or settling, including while it
                // closes), both open buttons come back and both close buttons are hidden. This is
                // what restores the buttons when a drawer closes.
                RightCloseButton.Visibility = ViewStates.Gone;
                LeftCloseButton.Visibility = ViewStates.Gone;
                RightButton.Visibility = ViewStates.Visible;
                LeftButton.Visibility = ViewStates.Visible;
                return;
            }

            // is still open AND has idle state
            if (IsDrawerOpen && e.NewState == DrawerLayout.StateIdle)
            {
                // Once a drawer rests fully open, the button on the opposite side of the header is
                // swapped for its close button: right drawer replaces LeftButton, left drawer
                // replaces RightButton.
                if (DrawerLayout.IsDrawerOpen((int)GravityFlags.Right))
                {
                    LeftButton.Visibility = ViewStates.Gone;
                    LeftCloseButton.Visibility = ViewStates.Visible;
                    return;
                }
                RightButton.Visibility = ViewStates.Gone;
                RightCloseButton.Visibility = ViewStates.Visible;
            }
        }

        private void OnDrawerOpened(object sender, DrawerLayout.DrawerOpenedEventArgs e)
        {
            // Only the drawer that just opened is unlocked, so it can be swiped closed while the
            // other stays locked.
            DrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, e.DrawerView);

            // The drawer is told apart by view type; any drawer that is not a TrendingArticlesView
            // counts as the menu for both the view callback and the tracked event.
            bool isTrending = e.DrawerView is TrendingArticlesView;

            if (isTrending)
            {
                TrendingArticlesView.OnDrawerOpened();
            }
            else
            {
                MenuView.OnDrawerOpened();
            }

            Task.Run(() => _eventTracker.Track(isTrending ? _dataLayerFactory.CreateTrendingButtonEventDataLayer() : _dataLayerFactory.CreateMenuButtonEventDataLayer()));
        }

        private void OnDrawerClosed(object sender, DrawerLayout.DrawerClosedEventArgs e)
        {
            DrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
        }

        private void LeftButtonClicked(object sender, EventArgs e)
        {
            // The buttons are swapped at once instead of waiting for the idle state in
            // DrawerStateChanged, which sets the same visibility when the drawer settles.
            DrawerLayout.OpenDrawer((int)GravityFlags.Left);

            RightButton.Visibility = ViewStates.Gone;
            RightCloseButton.Visibility = ViewStates.Visible;
        }

        private void RightButtonClicked(object sender, EventArgs e)
        {
            DrawerLayout.OpenDrawer((int)GravityFlags.Right);

            LeftButton.Visibility = ViewStates.Gone;
            LeftCloseButton.Visibility = ViewStates.Visible;
        }

        private void OnRefreshView(RefreshViewEventArgs e)
        {
            RefreshView();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The child scope is disposed after the base activity, which releases every service
            // this activity and its subclasses resolved from it.
            LifetimeScope?.Dispose();
        }
    }
}
