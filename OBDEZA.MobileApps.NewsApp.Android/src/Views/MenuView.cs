using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Autofac;
using Java.Lang;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.LayoutManagers;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Builders;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Words;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using PubSub;
using System;
using System.Collections.Generic;
using System.Linq;
using Environment = System.Environment;
using Object = Java.Lang.Object;
using WordIdentifier = OBDEZA.MobileApps.Services.Configuration.WordIdentifier;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class MenuView : RelativeLayout
    {
        public const int LoginRequestCode = 1;
        private const string SettingsClickedEventName = "Settings";
        private ILifetimeScope _lifetimeScope;
        private IRegionSectionConfiguration _regionConfiguration;
        private IMyNewsEditionConfiguration _editionConfiguration;
        private IMenuConfiguration _menuConfiguration;
        private IViewTracker _viewTracker;
        private ISettingsService _settingsService;
        private IEventTracker _eventTracker;
        private IAuthenticationConfiguration _authenticationConfiguration;
        private IAuthenticationController _authController;
        private IDialogService _dialogService;
        private ITranslate _translate;
        private IViewModelBuilder<LoginViewModel> _loginViewModelBuilder;
        private MenuContainerController _menuController;
        private CityContainerController _cityController;
        private EditionsContainerController _editionController;
        private InputMethodManager _inputMethodManager;
        private NewsAppEventDataLayerFactory _dataLayerFactory;
        private NavigationService _navigationService;
        private MenuItemViewModel _selectedSubMenuItemViewModel;
        private DateTime _menuRefreshTimeStamp;
        private DateTime _bottomMenuRefreshTimeStamp;
        private MenuRecyclerAdapter _subMenuAdapter;
        private MenuRecyclerAdapter _bottomMenuAdapter;
        private MenuCitiesRecyclerAdapter _citiesAdapter;
        private bool _disposed;

        private SearchView _searchView;
        private ImageView _twitterImageView;
        private ImageView _facebookImageView;
        private ImageView _instagramImageView;
        private TextView _settingsTextView;
        private TextView _loginView;
        private ImageView _imageLogin;
        private AndroidX.RecyclerView.Widget.RecyclerView _sectionRecyclerView;
        private AndroidX.RecyclerView.Widget.RecyclerView _subSectionRecyclerView;
        private AndroidX.RecyclerView.Widget.RecyclerView _bottomRecyclerView;
        private Button _buttonSubscribe;
        private View _subMenuSeparator;

        public MenuView(Context context) : base(context)
        {
            Initialize();
        }

        public MenuView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        private SearchView SearchView => _searchView ?? (_searchView = FindViewById<SearchView>(Resource.Id.searchView));
        private ImageView TwitterImageView => _twitterImageView ?? (_twitterImageView = FindViewById<ImageView>(Resource.Id.twitterImageView));
        private ImageView FacebookImageView => _facebookImageView ?? (_facebookImageView = FindViewById<ImageView>(Resource.Id.facebookImageView));
        private ImageView InstagramImageView => _instagramImageView ?? (_instagramImageView = FindViewById<ImageView>(Resource.Id.instagramImageView));
        private TextView SettingsTextView => _settingsTextView ?? (_settingsTextView = FindViewById<TextView>(Resource.Id.settingsTextView));
        private TextView LoginView => _loginView ?? (_loginView = FindViewById<TextView>(Resource.Id.loginTextView));
        private ImageView ImageLogin => _imageLogin ?? (_imageLogin = FindViewById<ImageView>(Resource.Id.imageLogin));
        private AndroidX.RecyclerView.Widget.RecyclerView SectionRecyclerView => _sectionRecyclerView ?? (_sectionRecyclerView = FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.sectionRecyclerView));
        private AndroidX.RecyclerView.Widget.RecyclerView SubSectionRecyclerView => _subSectionRecyclerView ?? (_subSectionRecyclerView = FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.subSectionRecyclerView));
        private AndroidX.RecyclerView.Widget.RecyclerView BottomRecyclerView => _bottomRecyclerView ?? (_bottomRecyclerView = FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.bottomRecyclerView));
        private Button ButtonSubscribe => _buttonSubscribe ?? (_buttonSubscribe = FindViewById<Button>(Resource.Id.buttonSubscribe));
        private View SubMenuSeparator => _subMenuSeparator ?? (_subMenuSeparator = FindViewById<View>(Resource.Id.subMenuSeparator));

        private MenuRecyclerAdapter SectionAdapter => SectionRecyclerView.GetAdapter() as MenuRecyclerAdapter;

        private void Initialize()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();

            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _cityController = _lifetimeScope.Resolve<CityContainerController>();
            _editionController = _lifetimeScope.Resolve<EditionsContainerController>();
            _regionConfiguration = _lifetimeScope.Resolve<IRegionSectionConfiguration>();
            _editionConfiguration = _lifetimeScope.Resolve<IMyNewsEditionConfiguration>();
            _menuConfiguration = _lifetimeScope.Resolve<IMenuConfiguration>();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _loginViewModelBuilder = _lifetimeScope.Resolve<IViewModelBuilder<LoginViewModel>>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _menuController = _lifetimeScope.Resolve<MenuContainerController>();
            _authenticationConfiguration = _lifetimeScope.Resolve<IAuthenticationConfiguration>();
            _authController = _lifetimeScope.Resolve<IAuthenticationController>();
            _dialogService = _lifetimeScope.Resolve<IDialogService>();
            _translate = _lifetimeScope.Resolve<ITranslate>();

            _inputMethodManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);

            View.Inflate(Context, Resource.Layout.headerAndFooterLayout, this);

            InitializeStyledHelperViews();
            InitializeSocialButtons();
            InitializeLogin();
            InitializeSettings();
            InitializeRecyclerViews();

            this.SetBackgroundColor(_menuConfiguration.BackgroundColor.ToPlatformColor());
            SearchView.SetBackgroundColor(_menuConfiguration.SearchBarBackgroundColor.ToPlatformColor());
            SearchView.SetTextColor(_menuConfiguration.SearchBarTextColor.ToPlatformColor());
        }

        private void InitializeStyledHelperViews()
        {
            using (var searchSeparator = FindViewById(Resource.Id.searchSeparatorView))
                searchSeparator.SetBackgroundColor(_menuConfiguration.SearchBarSeparatorColor.ToPlatformColor());

            using (var borderView = FindViewById(Resource.Id.borderView))
                borderView.SetBackgroundColor(_menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());

            if (_menuConfiguration.ShowFooterSeparator)
            {
                using (var separatorViewOne = FindViewById(Resource.Id.separatorViewOne))
                {
                    separatorViewOne.Visibility = ViewStates.Visible;
                    separatorViewOne.SetBackgroundColor(_menuConfiguration.SeparatorColor.ToPlatformColor());
                }

                using (var separatorViewTwo = FindViewById(Resource.Id.separatorViewTwo))
                {
                    separatorViewTwo.Visibility = ViewStates.Visible;
                    separatorViewTwo.SetBackgroundColor(_menuConfiguration.SeparatorColor.ToPlatformColor());
                }
            }
        }

        private void InitializeSocialButtons()
        {
            if (_menuConfiguration.ShowSocialButtons)
            {
                TwitterImageView.Visibility = _menuController.HasTwitterUrl
                    ? ViewStates.Visible
                    : ViewStates.Gone;
                BackgroundHighlightHelper.SetBackground(TwitterImageView, _menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());

                FacebookImageView.Visibility = _menuController.HasFacebookUrl
                    ? ViewStates.Visible
                    : ViewStates.Gone;
                BackgroundHighlightHelper.SetBackground(FacebookImageView, _menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());

                InstagramImageView.Visibility = _menuController.HasInstagramUrl
                    ? ViewStates.Visible
                    : ViewStates.Gone;
                BackgroundHighlightHelper.SetBackground(InstagramImageView, _menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());
            }
        }

        private void InitializeSettings()
        {
            SettingsTextView.Typeface = _menuConfiguration.SettingsButtonTitleFont.ToPlatformFont();
            SettingsTextView.TextSize = _menuConfiguration.SettingsButtonTitleFont.Size;
            SettingsTextView.SetTextColor(_menuConfiguration.SettingsButtonTitleColor.ToPlatformColor());
            SettingsTextView.Text = _settingsService.GetWord(WordIdentifier.SettingsMenuItemTitle, "Instellingen");

            BackgroundHighlightHelper.SetBackground(SettingsTextView, _menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());
        }

        private void InitializeLogin()
        {
            if (_authenticationConfiguration.AuthenticationDisabled)
            {
                LoginView.Visibility = ViewStates.Gone;
                return;
            }

            LoginView.Typeface = _menuConfiguration.SettingsButtonTitleFont.ToPlatformFont();
            LoginView.TextSize = _menuConfiguration.SettingsButtonTitleFont.Size;
            LoginView.SetTextColor(_menuConfiguration.SettingsButtonTitleColor.ToPlatformColor());
            if (ButtonSubscribe != null)
            {
                ButtonSubscribe.SetBackgroundColor(_menuConfiguration.SubscribeButtonBackgroundColor.ToPlatformColor());
                ButtonSubscribe.Text = _settingsService.GetWord(WordIdentifier.SubscribeButtonTitle, null);
            }
            BackgroundHighlightHelper.SetBackground(LoginView, _menuConfiguration.FooterBarBackgroundColor.ToPlatformColor());

            SetLoginText();
        }

        private void ButtonSubscribeClicked(object sender, EventArgs e)
        {
            var url = _settingsService.GetSetting<string>(SettingIdentifier.SubscribeButtonUrl);
            if (!string.IsNullOrWhiteSpace(url))
            {
                _navigationService.NavigateToWebpageExternal(url);
            }
        }

        public void SetLoginText()
        {
            _loginView.Text = _authController.IsAccountLoggedIn ? _authController.IsUniversalLoginEnabled ? _settingsService.GetWord(WordIdentifier.LogOutButtonTitle, "Afmelden") : _settingsService.GetWord(WordIdentifier.PersonalDataButtonTitle, "Mijn gegevens") : _settingsService.GetWord(WordIdentifier.LogInButtonTitle, "Inloggen");

            if (_authController.IsAccountLoggedIn)
            {
                if (_authController.IsUniversalLoginEnabled)
                {
                    LoginView.Text = _settingsService.GetWord(WordIdentifier.LogOutButtonTitle,
                        "Afmelden");
                }
                else
                {
                    LoginView.Text = _settingsService.GetWord(
                        WordIdentifier
                            .PersonalDataButtonTitle,
                        "Mijn gegevens");
                }
            }
            else
            {
                LoginView.Text = _settingsService.GetWord(WordIdentifier.LogInButtonTitle,
                    "Inloggen");
            }

            ImageLogin.SetImageResource(_authController.IsAccountLoggedIn ? Resource.Drawable.logoutlogo : Resource.Drawable.logoaccount);

            if (ButtonSubscribe != null)
            {
                var accontFunctionalityEnabled = (!_authController.IsUserSubscribed && _settingsService.GetFeature(Services.Configuration.FeatureIdentifier.SubscribeButton));
                ButtonSubscribe.Visibility = accontFunctionalityEnabled ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void InitializeRecyclerViews()
        {
            SectionRecyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.LinearLayoutManager(Context));
            if (SectionAdapter == null)
            {
                var adapter = new MenuRecyclerAdapter(MenuType.Section, _menuConfiguration);
                SectionRecyclerView.SetAdapter(adapter);
                adapter.ItemClicked += SectionItemClicked;
                adapter.ItemDoubleClicked += SectionItemDoubleClicked;
            }

            SubSectionRecyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.LinearLayoutManager(Context));
            SubSectionRecyclerView.SetBackgroundColor(_menuConfiguration.SubMenuBackgroundColor.ToPlatformColor());

            var layoutManager = new DisableScrollLinearLayoutManager(Context) { EnableScrolling = false };
            BottomRecyclerView.SetLayoutManager(layoutManager);
        }

        private void MenuDataLoaded(object sender, DataLoadedEventArgs<MenuCollectionViewModel> e)
        {
            if (e?.Data?.Menus == null)
            {
                return;
            }
            if (e.Data.Menus.ContainsKey("MARLIN_APP_MENU") && e.Data.Menus["MARLIN_APP_MENU"].LastModifiedDate > _menuRefreshTimeStamp)
            {
                _menuRefreshTimeStamp = DateTime.Now;
                RefreshMenuViews(e.Data.Menus["MARLIN_APP_MENU"].MenuItems);
            }
            if (e.Data.Menus.ContainsKey("MARLIN_APP_MENU_BOTTOM") && e.Data.Menus["MARLIN_APP_MENU_BOTTOM"].LastModifiedDate > _bottomMenuRefreshTimeStamp && e.Data.Menus["MARLIN_APP_MENU_BOTTOM"].MenuItems.Count > 0)
            {
                _bottomMenuRefreshTimeStamp = DateTime.Now;
                RefreshBottomMenuViews(e.Data.Menus["MARLIN_APP_MENU_BOTTOM"].MenuItems);
            }
        }

        private void RefreshMenuViews(List<MenuItemViewModel> items)
        {
            var currentSelectedIndex = _navigationService.GetCurrentAppMainMenuIndex();

            // Remove menu items meant for iOS devices
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].DeviceType == "iOS")
                {
                    items.RemoveAt(i--);
                }
            }

            var adapter = SectionAdapter;

            if (adapter == null)
            {
                adapter = new MenuRecyclerAdapter(MenuType.Section, _menuConfiguration);
                SectionRecyclerView.SetAdapter(adapter);
                adapter.ItemClicked += SectionItemClicked;
                adapter.ItemDoubleClicked += SectionItemDoubleClicked;
            }

            adapter.UpdateData(items, currentSelectedIndex);

            if (_menuController.MenuItemsHaveSubSections())
            {
                SubMenuSeparator.Visibility = ViewStates.Visible;
                SubMenuSeparator.SetBackgroundColor(_menuConfiguration.SectionSeparatorColor.ToPlatformColor());
                SubSectionRecyclerView.Visibility = ViewStates.Visible;
                ShowSubSection(items[currentSelectedIndex]);
            }
        }

        private void RefreshBottomMenuViews(List<MenuItemViewModel> items)
        {
            // Remove menu items meant for iOS devices
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].DeviceType == "iOS")
                {
                    items.RemoveAt(i--);
                }
            }

            var adapter = BottomRecyclerView.GetAdapter() as MenuRecyclerAdapter;

            if (adapter == null)
            {
                adapter = _bottomMenuAdapter ?? (_bottomMenuAdapter = new MenuRecyclerAdapter(MenuType.BottomMenu, _menuConfiguration));
                BottomRecyclerView.SetAdapter(adapter);
                adapter.ItemClicked -= SectionItemClicked;
                adapter.ItemClicked += SectionItemClicked;
                adapter.ItemDoubleClicked -= SectionItemClicked;
                adapter.ItemDoubleClicked += SectionItemClicked;
            }

            adapter.UpdateData(items);

            // Size bottom menu, based on number of menu items
            var menuItemHeight = (int)Context.Resources.GetDimension(Resource.Dimension._60dp);
            var height = menuItemHeight * items.Count;
            BottomRecyclerView.LayoutParameters.Height = height;
        }

        private void OnNavigationChanged(object sender, NavigatedEventArgs e)
        {
            if (!TabBarConfig.TabBarEnabled && _menuController.Data.Menus.ContainsKey("MARLIN_APP_MENU") && _menuController.Data.Menus["MARLIN_APP_MENU"].MenuItems.Count > 0)
            {
                SectionAdapter.SetSelected(e.AppMenuIndex);
                ShowSubSection(_menuController.Data.Menus["MARLIN_APP_MENU"].MenuItems[e.AppMenuIndex]);
            }
        }

        private void SectionItemClicked(object sender, MenuItemClickedEventArgs menuItemClickedEventArgs)
        {
            var menuItemViewModel = menuItemClickedEventArgs.MenuItem;
            if (!menuItemClickedEventArgs.IsBottom)
            {
                _navigationService.SetAppMainMenuItemClicked(menuItemViewModel);
            }

            if (menuItemViewModel.HasSubMenuItems || menuItemViewModel.SectionId.Equals(_regionConfiguration.SectionId))
            {
                SearchView.HideKeyboard(Context);
                ShowSubSection(menuItemViewModel);
            }
            else
            {
                if (sender is MenuRecyclerAdapter adapter && adapter.Type != MenuType.BottomMenu)
                {
                    _subMenuAdapter?.NotifyDataSetChanged();
                }
                SectionItemDoubleClicked(sender, menuItemClickedEventArgs);
            }
        }

        private void SectionItemDoubleClicked(object sender, MenuItemClickedEventArgs e)
        {
            SearchView.HideKeyboard(Context);
            TrackMenuItemClickEvent(e.MenuItem.Name);
            _navigationService.NavigateToMenuItem(e.MenuItem);
        }

        private void SubSectionItemClicked(object sender, MenuItemClickedEventArgs e)
        {
            SearchView.HideKeyboard(Context);

            _selectedSubMenuItemViewModel = e.MenuItem;

            // Set tracked event
            TrackMenuItemClickEvent(e.MenuItem.Name);

            if (_selectedSubMenuItemViewModel.ParentMenuItem.SectionId.Equals(_editionConfiguration.SectionId))
            {
                _navigationService.NavigateToEdition(_editionController.GetEditionForSectionId(_selectedSubMenuItemViewModel.SectionId));
            }
            else
            {
                _navigationService.NavigateToMenuItem(_selectedSubMenuItemViewModel);
            }
        }

        private void SettingsItemClicked(object sender, EventArgs e)
        {
            //Tracking
            TrackMenuItemClickEvent(SettingsClickedEventName);

            //Navigate
            _navigationService.NavigateTo(NavigationPage.Settings);
        }

        private async void LoginItemClicked(object sender, EventArgs e)
        {
            //Tracking
            var viewModel = _loginViewModelBuilder.CreateViewModel();
            _viewTracker.ResetTrackEventFlag();
            _viewTracker.TrackView(viewModel).Forget();

            if (_authController.IsAccountLoggedIn)
            {
                if (_authController.IsUniversalLoginEnabled || _authController is TripleAAuthenticationController)
                {
                    var result = await _dialogService.ShowConfirmationAlertAsync(_translate.LogOffDialogTitle, _translate.LogOffDialogMessage, "Ja", "Nee");
                    if (!result) return;
                    _eventTracker.Track(_dataLayerFactory.CreateMenuLogoutEvent()).Forget();
                    await _authController.Logout();
                    _navigationService.NavigateTo(NavigationPage.ChannelHome);
                    _navigationService.LoginHasChanged = true;
                    this.Publish<RefreshChannelEventArgs>();
                    return;
                }
            }

            _eventTracker.Track(_dataLayerFactory.CreateMenuLoginEvent()).Forget();
            _navigationService.NavigateTo(NavigationPage.Login, null, LoginRequestCode);
        }

        private void ShowSubSection(MenuItemViewModel menuItem)
        {
            if (menuItem.SectionId.Equals(_regionConfiguration.SectionId))
            {
                var adapter = SubSectionRecyclerView.GetAdapter() as MenuCitiesRecyclerAdapter;
                if (adapter == null)
                {
                    CleanupSubMenuAdapter();
                    adapter = _citiesAdapter ?? (_citiesAdapter = new MenuCitiesRecyclerAdapter(_cityController, _settingsService, _menuConfiguration, _navigationService, _eventTracker, _dataLayerFactory));

                    SubSectionRecyclerView.SetAdapter(adapter);
                }
                else
                {
                    _citiesAdapter.NotifyDataSetChanged();
                }
            }
            else
            {
                var items = _menuController.GetMenuItemWithSubMenuItems("MARLIN_APP_MENU", menuItem).SubMenuItems;

                // First create filtered list to remove mobileApp iOS devicetype
                foreach (var item in items.ToList())
                {
                    if (item.DeviceType == "iOS")
                    {
                        items.Remove(item);
                    }
                }

                var adapter = SubSectionRecyclerView.GetAdapter() as MenuRecyclerAdapter;

                if (adapter == null)
                {
                    _citiesAdapter = null;
                    adapter = _subMenuAdapter ?? (_subMenuAdapter = new MenuRecyclerAdapter(MenuType.SubSection, _menuConfiguration));
                    SubSectionRecyclerView.SetAdapter(adapter);
                    adapter.ItemClicked -= SubSectionItemClicked;
                    adapter.ItemClicked += SubSectionItemClicked;
                    adapter.ItemDoubleClicked -= SubSectionItemClicked;
                    adapter.ItemDoubleClicked += SubSectionItemClicked;
                }
                adapter.UpdateData(items, _navigationService.GetCurrentAppSubMenuIndex());
                SubSectionRecyclerView.SetAdapter(adapter);
            }
        }

        private void OpenFacebook(object sender, EventArgs args)
        {
            _navigationService.NavigateTo(_menuController.FacebookUrl);
            TrackMenuItemClickEvent(_menuController.FacebookUrl);
        }

        private void OpenInstagram(object sender, EventArgs args)
        {
            _navigationService.NavigateTo(_menuController.InstagramUrl);
            TrackMenuItemClickEvent(_menuController.InstagramUrl);
        }

        private void OpenTwitter(object sender, EventArgs args)
        {
            _navigationService.NavigateTo(_menuController.TwitterUrl);
            TrackMenuItemClickEvent(_menuController.TwitterUrl);
        }

        public void OnDrawerOpened()
        {
            if (_menuController.Data.Menus.ContainsKey("MARLIN_APP_MENU"))
            {
                // Always update menu when shown, this will make sure we never show outdated menu
                RefreshMenuViews(_menuController.Data.Menus["MARLIN_APP_MENU"].MenuItems);
            }
            else
            {
                _menuController.LoadData();
            }

            if (_menuController.Data.Menus.ContainsKey("MARLIN_APP_MENU_BOTTOM"))
            {
                // Always update menu when shown, this will make sure we never show outdated menu
                RefreshBottomMenuViews(_menuController.Data.Menus["MARLIN_APP_MENU_BOTTOM"].MenuItems);
            }
        }

        private void TrackMenuItemClickEvent(string menuItemName)
        {
#pragma warning disable 4014
            _eventTracker.Track(_dataLayerFactory.CreateMenuItemEventDataLayer(menuItemName));
#pragma warning restore 4014
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            SettingsTextView.Click -= SettingsItemClicked;
            _menuController.DataLoaded -= MenuDataLoaded;
            _navigationService.NavigationChanged -= OnNavigationChanged;
            if (ButtonSubscribe != null)
            {
                ButtonSubscribe.Click -= ButtonSubscribeClicked;
            }

            if (!_authenticationConfiguration.AuthenticationDisabled)
            {
                LoginView.Click -= LoginItemClicked;
            }

            if (SectionAdapter != null)
            {
                SectionAdapter.ItemClicked -= SectionItemClicked;
                SectionAdapter.ItemDoubleClicked -= SectionItemDoubleClicked;
            }
            if (_bottomMenuAdapter != null)
            {
                _bottomMenuAdapter.ItemClicked -= SectionItemClicked;
                _bottomMenuAdapter.ItemDoubleClicked -= SectionItemClicked;
            }

            CleanupSubMenuAdapter();

            if (_menuConfiguration.ShowSocialButtons)
            {
                TwitterImageView.Click -= OpenTwitter;
                FacebookImageView.Click -= OpenFacebook;
                InstagramImageView.Click -= OpenInstagram;
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            SettingsTextView.Click += SettingsItemClicked;
            _menuController.DataLoaded += MenuDataLoaded;
            _navigationService.NavigationChanged += OnNavigationChanged;
            if (ButtonSubscribe != null)
            {
                ButtonSubscribe.Click += ButtonSubscribeClicked;
            }

            if (!_authenticationConfiguration.AuthenticationDisabled)
            {
                LoginView.Click += LoginItemClicked;
            }

            if (SectionAdapter != null)
            {
                SectionAdapter.ItemClicked -= SectionItemClicked;
                SectionAdapter.ItemClicked += SectionItemClicked;
                SectionAdapter.ItemDoubleClicked -= SectionItemDoubleClicked;
                SectionAdapter.ItemDoubleClicked += SectionItemDoubleClicked;
            }
            if (_bottomMenuAdapter != null)
            {
                _bottomMenuAdapter.ItemClicked -= SectionItemClicked;
                _bottomMenuAdapter.ItemClicked += SectionItemClicked;
                _bottomMenuAdapter.ItemDoubleClicked -= SectionItemClicked;
                _bottomMenuAdapter.ItemDoubleClicked += SectionItemClicked;
            }
            if (_subMenuAdapter != null)
            {
                _subMenuAdapter.ItemClicked -= SubSectionItemClicked;
                _subMenuAdapter.ItemClicked += SubSectionItemClicked;
                _subMenuAdapter.ItemDoubleClicked -= SubSectionItemClicked;
                _subMenuAdapter.ItemDoubleClicked += SubSectionItemClicked;
            }

            if (_menuConfiguration.ShowSocialButtons)
            {
                TwitterImageView.Click += OpenTwitter;
                FacebookImageView.Click += OpenFacebook;
                InstagramImageView.Click += OpenInstagram;
            }
        }

        private void CleanupSubMenuAdapter()
        {
            if (_subMenuAdapter != null)
            {
                _subMenuAdapter.ItemClicked -= SubSectionItemClicked;
                _subMenuAdapter.ItemDoubleClicked -= SubSectionItemClicked;
            }
        }

        protected override void Dispose(
#if __ANDROID_29__
            [GeneratedEnum]
#endif
            bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _citiesAdapter = null;
                _subMenuAdapter = null;
                _bottomMenuAdapter = null;
                _searchView = null;
                _twitterImageView?.Dispose();
                _twitterImageView = null;
                _facebookImageView?.Dispose();
                _facebookImageView = null;
                _instagramImageView?.Dispose();
                _instagramImageView = null;
                _settingsTextView?.Dispose();
                _settingsTextView = null;
                _loginView?.Dispose();
                _loginView = null;
                _sectionRecyclerView?.Dispose();
                _sectionRecyclerView = null;
                _subSectionRecyclerView?.Dispose();
                _subSectionRecyclerView = null;
                _bottomRecyclerView?.Dispose();
                _bottomRecyclerView = null;
                _subMenuSeparator?.Dispose();
                _subMenuSeparator = null;

                _lifetimeScope.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
