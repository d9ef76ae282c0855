/*
 * Hosts the home screen as a view pager with one page per item of the channel menu that the menu
 * controller loads. ShowChannels rebuilds the pages, the channel tabs and the bottom navigation
 * from that menu. Page swipes, tab taps and bottom-navigation picks all hand a channel index to
 * NavigationService.NavigateTo, while NavigateToChannel moves the pager and marks the tab for a
 * given index. On resume the pages are rebuilt when another screen flagged a change. An update
 * check starts on each creation, and its answer opens a VersionUpdateFragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Models;
using OBDEZA.MobileApps.Components.Android.UI.Fragments;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Components.Versioning;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Dtos;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using Google.Android.Material.BottomNavigation;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The home screen: one page per channel of the channel menu (the tab menu when the tab bar is
    /// on), switched with the channel tabs or the bottom navigation. It asks once whether an app
    /// update is out, and shows it in the update prompt.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ChannelHomepageActivity : BaseMenuActivity
    {
        private readonly MenuContainerController _menuController;
        private readonly ChannelHomeFragmentFactory _fragmentFactory;
        private readonly IVersionInfoService _versionInfoService;

        private ChannelHomeAdapter _adapter;
        private NoScrollViewPager _viewPager;
        private LinearLayout _channelTabs;
        private MHBottomNavigationView _bottomNavigation;
        /// <summary>
        /// Starts empty, so NavigateToChannel ignores every index until a menu has been shown.
        /// </summary>
        private List<MenuItemViewModel> _channels = new List<MenuItemViewModel>();

        /// <summary>
        /// The tab menu is used when the tab bar is on and the channel navigation menu otherwise;
        /// both are keys into the loaded menu dictionary.
        /// </summary>
        private static string ChannelMenuKey => TabBarConfig.TabBarEnabled ? "MARLIN_APP_TABS" : "MARLIN_APP_CHANNELNAVIGATION";

        public ChannelHomepageActivity()
        {
            _menuController = LifetimeScope.Resolve<MenuContainerController>();
            _fragmentFactory = new ChannelHomeFragmentFactory(
                LifetimeScope.Resolve<CityContainerController>(),
                LifetimeScope.Resolve<MySelectionOverviewContainerController>(),
                LifetimeScope.Resolve<EditionsContainerController>());
            _versionInfoService = LifetimeScope.Resolve<IVersionInfoService>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivityChannelHomePage);

            _viewPager = FindViewById<NoScrollViewPager>(Resource.Id.channelViewPager);
            _channelTabs = FindViewById<LinearLayout>(Resource.Id.channelTabs);
            _bottomNavigation = FindViewById<MHBottomNavigationView>(Resource.Id.channelBottomNavigation);

            // With the tab bar the bottom navigation switches channels; otherwise the tabs do, and
            // the pages can also be swiped.
            _bottomNavigation.Visibility = TabBarConfig.TabBarEnabled ? ViewStates.Visible : ViewStates.Gone;
            FindViewById(Resource.Id.channelTabsScrollView).Visibility = TabBarConfig.TabBarEnabled ? ViewStates.Gone : ViewStates.Visible;
            _viewPager.Scrollable = !TabBarConfig.TabBarEnabled;

            _adapter = new ChannelHomeAdapter(SupportFragmentManager, _fragmentFactory,
                LifetimeScope.Resolve<IRegionSectionConfiguration>(),
                LifetimeScope.Resolve<IMySelectionSectionConfiguration>(),
                LifetimeScope.Resolve<IMyNewsEditionConfiguration>());
            _viewPager.Adapter = _adapter;

            _menuController.DataLoaded += MenuLoaded;
            _viewPager.PageSelected += PageSelected;
            _bottomNavigation.NavigationItemSelected += BottomNavigationItemSelected;
            _versionInfoService.AppUpdateHandler += AppUpdateAvailable;

            // Data the controller already holds is shown straight away; a later load comes in
            // through MenuLoaded.
            ShowChannels();
            // The start page is the channel index from the intent, or 0 when none is given.
            NavigateToChannel(NavigationService.GetIntentInt(this, 0));
            // Fire and forget: the result arrives through AppUpdateHandler, which is attached
            // above.
            _versionInfoService.CheckForAppUpdate().Forget();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Storing the new intent lets later reads of this activity's Intent see it. Without an
            // index in it, the current channel is kept.
            Intent = intent;

            NavigateToChannel(NavigationService.GetIntentInt(this, NavigationService.CurrentChannelIndex, intent));
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Choices made on other screens (my news, signing in or out) change what the pages
            // show.
            if (NavigationService.HomepageFragmentsNeedRefresh || NavigationService.LoginHasChanged)
            {
                // The flags are cleared before the rebuild, so each change triggers one refresh.
                NavigationService.ClearHomepageFragmentsNeedRefresh();
                NavigationService.LoginHasChanged = false;
                RefreshFragmentsAndHeaders();
            }

            // The shown page is tracked on every resume, without resetting its tracked flag.
            TrackView(reset: false);
        }

        /// <summary>
        /// The themes saved in the personalised onboarding go to the page that asked for them.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            var result = data?.GetStringExtra(NavigationConstants.IntentExtras.PersonalisedArticlesResult);
            // The themes reach the page only when the onboarding returned Ok with a non-empty
            // result and the current page can take personalised data; otherwise the result is
            // dropped.
            if (resultCode == Result.Ok && requestCode == NavigationConstants.RequestCodes.PersonalisedOnboardingKey && !string.IsNullOrEmpty(result)
                && _adapter.GetCurrentFragment() is IPersonalisedView personalisedView)
            {
                personalisedView.UpdatePersonalisedData(LifetimeScope.Resolve<IJsonParser>().ParseJson<PersonalisedArticleListWidgetViewModel>(result));
            }
        }

        protected override void OnDestroy()
        {
            // Each handler attached in OnCreate is detached here, so no event reaches this
            // activity after it is destroyed.
            _menuController.DataLoaded -= MenuLoaded;
            _viewPager.PageSelected -= PageSelected;
            _bottomNavigation.NavigationItemSelected -= BottomNavigationItemSelected;
            _versionInfoService.AppUpdateHandler -= AppUpdateAvailable;

            base.OnDestroy();
        }

        /// <summary>
        /// Shows the page of the channel at <paramref name="channelIndex"/> and marks its tab.
        /// </summary>
        public void NavigateToChannel(int channelIndex)
        {
            // Indexes outside the loaded channels are ignored: with 3 channels, 3 or -1 changes
            // nothing.
            if (channelIndex < 0 || channelIndex >= _channels.Count)
            {
                return;
            }

            // The pager jumps without smooth scrolling, and only the tab at the same position is
            // marked as selected.
            _viewPager.SetCurrentItem(channelIndex, false);
            for (var i = 0; i < _channelTabs.ChildCount; i++)
            {
                _channelTabs.GetChildAt(i).Selected = i == channelIndex;
            }

            // Bottom-navigation item ids are taken as channel indexes, here and in
            // BottomNavigationItemSelected. The id is set only when it differs from the target.
            if (_bottomNavigation.SelectedItemId != channelIndex)
            {
                _bottomNavigation.SelectedItemId = channelIndex;
            }
        }

        /// <summary>
        /// Builds the pages and tabs again, so that the region, my-selection and edition pages are
        /// made anew for the current choices.
        /// </summary>
        public void RefreshFragmentsAndHeaders()
        {
            // The current position is kept and shown again after the rebuild. If the new menu has
            // fewer channels, NavigateToChannel ignores it.
            var current = _viewPager.CurrentItem;
            ShowChannels();
            NavigateToChannel(current);
        }

        protected override void TrackView(bool reset = false)
        {
            // Only a current page that implements ITrackableView is tracked. Without an adapter or
            // such a page, nothing happens.
            if (_adapter?.GetCurrentFragment() is ITrackableView trackableView)
            {
                if (reset)
                {
                    trackableView.ViewTracker.ResetTrackEventFlag();
                }

                trackableView.TrackView();
            }
        }

        private void MenuLoaded(object sender, DataLoadedEventArgs<MenuCollectionViewModel> e)
        {
            // The menu load can finish off the UI thread, so the rebuild runs on the UI thread and
            // then shows the channel that NavigationService holds as current.
            RunOnUiThread(() =>
            {
                ShowChannels();
                NavigateToChannel(NavigationService.CurrentChannelIndex);
            });
        }

        private void ShowChannels()
        {
            MenuViewModel menu = null;
            // The test is != true so that a null Data, a null Menus dictionary and a missing key
            // all return early, as does a menu without items. The pages already shown then stay.
            if (_menuController.Data?.Menus?.TryGetValue(ChannelMenuKey, out menu) != true || menu?.MenuItems == null)
            {
                return;
            }

            _channels = menu.MenuItems;
            // Each channel becomes a page DTO carrying its position, name, URL and link type. A
            // channel without a section id gets Guid.Empty.
            _adapter.UpdateData(_channels.Select((item, index) =>
                new FragmentChannelHomepageDto(index, item.Name, item.Url, item.HyperLinkType, item.SectionId ?? Guid.Empty)));

            _channelTabs.RemoveAllViews();
            for (var i = 0; i < _channels.Count; i++)
            {
                // The loop variable is copied so that each tab's click handler navigates to its
                // own index.
                var index = i;
                var tab = new ChannelTabView(this) { ViewModel = _channels[i] };
                tab.Click += (sender, args) => NavigationService.NavigateTo(index);
                _channelTabs.AddView(tab);
            }

            _bottomNavigation.SetMenuItems(menu);
        }

        /// <summary>
        /// The answer comes off the main thread; the prompt is shown on it.
        /// </summary>
        private void AppUpdateAvailable(object sender, VersionInfoEventArgs e)
        {
            var config = LifetimeScope.Resolve<IVersionUpdateConfiguration>();
            RunOnUiThread(() => new VersionUpdateFragment(e.VersionUpdateInfo, _versionInfoService,
                new AndroidFont(config.GeneralTextFont.ToPlatformFont(), config.GeneralTextFont.Size),
                config.GeneralTextColor.ToPlatformColor(), config.ButtonStylingColor.ToPlatformColor(),
                (imageView, url) =>
                {
                    // Picasso loads each image into its view on the UI thread. The returned task
                    // completes at once, without waiting for the image.
                    RunOnUiThread(() => Picasso.With(this).Load(url).Into(imageView));
                    return Task.CompletedTask;
                }).Show(SupportFragmentManager, VersionUpdateFragment.KeyVersion));
        }

        private void PageSelected(object sender, AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs e)
        {
            // A swipe reports the new position to NavigationService like any other channel change.
            NavigationService.NavigateTo(e.Position);
        }

        private void BottomNavigationItemSelected(object sender, BottomNavigationView.NavigationItemSelectedEventArgs e)
        {
            // Picking the item of the page already shown does nothing.
            if (e.Item.ItemId != _viewPager.CurrentItem)
            {
                NavigationService.NavigateTo(e.Item.ItemId);
            }
        }
    }
}
