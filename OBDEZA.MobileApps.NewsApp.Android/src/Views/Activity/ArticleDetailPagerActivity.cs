/*
 * Shows a portrait, swipeable pager of article detail pages. On create it takes the article list,
 * start position and view-count color from the pager controller. When the controller is empty and
 * a saved bundle exists, it takes them from the bundle instead. On save it writes a window of at
 * most 21 articles around the current one. Handlers are attached in OnResume and detached in
 * OnPause; the previous and next buttons are wired only when the tab bar is disabled. Scroll-state
 * tracking separates user swipes from other page changes for analytics, and a login change or
 * certain activity results refresh, close or reopen the pager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using Newtonsoft.Json;
using PubSub;
using AndroidX.CoordinatorLayout.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, HardwareAccelerated = true)]
    public class ArticleDetailPagerActivity : ArticleDetailBaseActivity, IFileUploadWebChromeClientActivity
    {
        /// <summary>
        /// Bundle keys written in OnSaveInstanceState and read back in OnCreate when restoring.
        /// </summary>
        private const string ArticlesSavedStateKey = "ArticleDetailPagingArticles";
        private const string ArticlesViewCountColorKey = "ArticlesViewCountColor";
        private const string ViewPagerPositionKey = "ViewPagerPosition";
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly ArticleDetailContainerController _articleDetailContainerController;
        private readonly IAndroidArticleDetailConfiguration _articleDetailConfiguration;
        private readonly IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> _articleDetailViewModelMapper;
        private readonly IAuthenticationService _authenticationService;
        private readonly ISharedNavigationService _sharedNavigation;
        private readonly ISettingsService _settingsService;
        private readonly IDialogService _dialogService;
        private ViewPager _articleViewPager;
        /// <summary>
        /// Callback stored by StartActivity; OnActivityResult invokes it once and then clears it,
        /// so only the most recent caller is answered.
        /// </summary>
        private Action<int, Result, Intent> _resultCallbackvalue;
        /// <summary>
        /// Login state captured at construction; OnResume compares it with the service to detect a
        /// login or logout that happened while the activity was paused.
        /// </summary>
        private bool _loginState;
        /// <summary>
        /// True from the moment a drag starts settling until the pager becomes idle; PageSelected
        /// reads it to decide whether a page change counts as a swipe.
        /// </summary>
        private bool _userScrolled;
        /// <summary>
        /// Last scroll state reported by the pager, needed because a swipe is recognised by the
        /// transition between two states, not by one state.
        /// </summary>
        private int _previousStateViewPager;
        /// <summary>
        /// Position of the last selected page; PageSelected compares it with the new position to
        /// tell a forward swipe from a backward one.
        /// </summary>
        private int _currentIndex;

        protected override ArticleOverviewItemViewModel CurrentArticle
        {
            get
            {
                // Falls back to the first article when the pager's current item lies beyond the
                // adapter's list, for example after the list shrank.
                var articles = ((ArticleDetailPageAdapter)_articleViewPager.Adapter).Articles;
                var index = _articleViewPager.CurrentItem;

                if (index >= articles.Count)
                    index = 0;

                return articles[index];
            }
        }

        public ArticleDetailPagerActivity()
        {
            // Dependencies are resolved in the constructor, before OnCreate, so every lifecycle
            // method can use them.
            _authenticationService = LifetimeScope.Resolve<IAuthenticationService>();
            _articleDetailContainerController = LifetimeScope.Resolve<ArticleDetailContainerController>();
            _articleDetailPagerController = LifetimeScope.Resolve<ArticleDetailPagerController>();
            _articleDetailConfiguration = LifetimeScope.Resolve<IAndroidArticleDetailConfiguration>();
            _articleDetailViewModelMapper = LifetimeScope.Resolve<IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel>>();
            _sharedNavigation = LifetimeScope.Resolve<ISharedNavigationService>();
            _settingsService = LifetimeScope.Resolve<ISettingsService>();
            _dialogService = LifetimeScope.Resolve<IDialogService>();

            _loginState = _authenticationService.IsAccountLoggedIn;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState, Resource.Layout.activity_article_detail_pager);
            UserDialogsInitializeHelper.Init(this);

            if (TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.SetStyle(BottomToolbarStyle.Arrow);
            }
            else
            {
                BottomToolbar.Visibility = ViewStates.Gone;
            }

            List<ArticleOverviewItemViewModel> articles;
            int position;
            string viewCountColor;

            // Restores from the bundle only when saved state exists and the controller holds no
            // articles; otherwise the controller's live data wins even on recreation.
            if (savedInstanceState != null &&
                (_articleDetailPagerController.Articles == null || _articleDetailPagerController.Articles.Count == 0))
            {
                position = savedInstanceState.GetInt(ViewPagerPositionKey);
                articles = JsonParser.ParseJson<List<ArticleOverviewItemViewModel>>(savedInstanceState.GetString(ArticlesSavedStateKey));
                viewCountColor = savedInstanceState.GetString(ArticlesViewCountColorKey);
            }
            else
            {
                articles = _articleDetailPagerController.Articles ?? new List<ArticleOverviewItemViewModel>();
                position = _articleDetailPagerController.Position;
                // Converted to a hex string so both branches hand the adapter the same form the
                // bundle stores.
                viewCountColor = ColorConverter.HexFromRGB(_articleDetailPagerController.CountViewColor);
            }

            _articleViewPager = FindViewById<ViewPager>(Resource.Id.ArticleViewPager);
            // The article-count flag comes from the launching intent and defaults to false when
            // the extra is absent.
            _articleViewPager.Adapter = new ArticleDetailPageAdapter(SupportFragmentManager, DetailFragmentFactory, articles, _articleDetailViewModelMapper, viewCountColor, Intent.GetBooleanExtra("com.valnerio.showarticlecount", false));
            CoordinatorLayoutContent = FindViewById<CoordinatorLayout>(Resource.Id.CoordinatorLayoutContent);
            _articleViewPager.PageScrollStateChanged += ArticleViewPagerOnPageScrollStateChanged;
            // The adapter is refreshed before CurrentItem is set so the position is applied
            // against a populated page count.
            _articleViewPager.Adapter.NotifyDataSetChanged();
            _articleViewPager.CurrentItem = position;
            _articleViewPager.SetBackgroundColor(_articleDetailConfiguration.BackgroundColor.ToPlatformColor());
            // Subscribed only after the initial position is set, so jumping to the start page does
            // not fire swipe tracking.
            _articleViewPager.PageSelected += PageSelected;

            // Runs after positioning so the button alphas reflect the start page.
            StyleButtons();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            var currentArticles = ((ArticleDetailPageAdapter)_articleViewPager.Adapter).Articles;
            var index = _articleViewPager.CurrentItem;

            if (index >= currentArticles.Count)
                index = 0;

            var currentArticle = currentArticles[index];

            // Keeps up to 10 articles before and 11 from the current one onward. With index 25 of
            // 40, head is items 15–24 and tail items 25–35, giving 21 items with the current one
            // at 10. With index 3, head is items 0–2, tail items 3–13, and the current one stays
            // at 3.
            var head = index <= 10 ? currentArticles.Take(index) : currentArticles.Skip(index - 10).Take(10);
            var tail = currentArticles.Skip(index).Take(11);
            var result = head.Concat(tail).ToList();

            // The saved position is looked up by ArticleId in the trimmed list; with duplicate ids
            // the first match is used.
            outState.PutInt(ViewPagerPositionKey, result.FindIndex(a => a.ArticleId.Equals(currentArticle.ArticleId)));
            outState.PutString(ArticlesSavedStateKey, JsonParser.SerializeObject(result));
            outState.PutString(ArticlesViewCountColorKey, ColorConverter.HexFromRGB(_articleDetailPagerController.CountViewColor));
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Removing before adding keeps one subscription each, because OnCreate already
            // attached these handlers before the first OnResume.
            _articleViewPager.PageSelected -= PageSelected;
            _articleViewPager.PageSelected += PageSelected;
            _articleViewPager.PageScrollStateChanged -= ArticleViewPagerOnPageScrollStateChanged;
            _articleViewPager.PageScrollStateChanged += ArticleViewPagerOnPageScrollStateChanged;

            // DataLoaded is attached only while resumed, so a load that completes while paused
            // does not navigate.
            _articleDetailContainerController.DataLoaded += DataLoaded;

            if (!TabBarConfig.TabBarEnabled)
            {
                PrevButton.Click += PrevButtonClick;
                NextButton.Click += NextButtonClick;
            }

            this.Subscribe<RefreshViewEventArgs>(OnRefreshView);

            var loginStateFromService = _authenticationService.IsAccountLoggedIn;
            if (loginStateFromService != _loginState)
            {
                _loginState = loginStateFromService;
                // A login change made elsewhere refreshes all pages so their content matches the
                // new account state.
                _articleViewPager.Adapter?.NotifyDataSetChanged();
            }

            // The key is the fixed prefix plus the lower-cased enum name; any navigation action
            // stored under it is run on resume.
            var intentExtraKey = "com.valnerio.intentextras." + NavigationPage.ArticleDetail.ToString().ToLower();

            NavigationActionStore.TryInvokeNavigationAction(intentExtraKey);
        }

        protected override void OnPause()
        {
            _articleViewPager.PageSelected -= PageSelected;
            _articleDetailContainerController.DataLoaded -= DataLoaded;
            _articleViewPager.PageScrollStateChanged -= ArticleViewPagerOnPageScrollStateChanged;

            if (!TabBarConfig.TabBarEnabled)
            {
                PrevButton.Click -= PrevButtonClick;
                NextButton.Click -= NextButtonClick;
            }

            // Handlers are detached before base.OnPause, mirroring the attachments made in
            // OnResume.
            this.Unsubscribe<RefreshViewEventArgs>(OnRefreshView);

            base.OnPause();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if ((int)resultCode == (int)Result.Ok && requestCode == 105)
            {
                // Defaults to true, so a missing extra keeps the activity open; only an explicit
                // false closes it.
                var isUserLoggedInAfterArticleCounter = data.GetBooleanExtra("com.valnerio.mobileapps.newsapp.ARTICLE_COUNTER_LOGGED_IN", true);
                if (!isUserLoggedInAfterArticleCounter)
                    Finish();         
            }

            if ((int)resultCode == (int)Result.Ok && requestCode == 100)
            {
                // Reopens the pager with the same controller, so the new instance shows the same
                // articles and position, and then closes this one.
                _sharedNavigation.NavigateToArticleDetailPager(_articleDetailPagerController);
                Finish();
            }

            // The base call and the stored callback still run after Finish, because Finish only
            // schedules closing.
            base.OnActivityResult(requestCode, resultCode, data);

            if (_resultCallbackvalue != null)
            {
                _resultCallbackvalue(requestCode, resultCode, data);
                _resultCallbackvalue = null;
            }
        }

        protected override void OnDestroy()
        {
            // The field is nulled after disposal; ShowShareSheet and the Adapter refresh in
            // OnResume use null-conditional access on what it holds.
            _articleViewPager?.Dispose();
            _articleViewPager = null;

            base.OnDestroy();
        }

        public override void NavigateToArticleDetail(ArticleDetailViewModel articleDetail)
        {
            // Does not navigate directly: it starts a load, and the DataLoaded handler navigates
            // to the single article once data arrives, but only while resumed.
            _articleDetailContainerController.LoadData(articleDetail.ArticleId);
        }

        public void StartActivity(Intent intent, int requestCode, Action<int, Result, Intent> resultCallback)
        {
            // A second call before a result arrives overwrites the first callback, which is then
            // never invoked.
            _resultCallbackvalue = resultCallback;
            StartActivityForResult(intent, requestCode);
        }

        protected override void StyleButtons()
        {
            base.StyleButtons();

            if (TabBarConfig.TabBarEnabled)
            {
                return;
            }

            // Full alpha marks a usable button and 50 a dimmed one. With 5 articles and item 4
            // selected, next is 50 and previous 255.
            var nextAlpha = _articleViewPager.CurrentItem < (_articleViewPager.Adapter.Count - 1) ? 255 : 50;
            var previousAlpha = _articleViewPager.CurrentItem > 0 ? 255 : 50;

            PrevButton.ImageAlpha = previousAlpha;
            NextButton.ImageAlpha = nextAlpha;
        }

        protected override void ShowShareSheet()
        {
            // The URI is read from the adapter's current fragment rather than CurrentArticle; a
            // null anywhere along the chain, or an empty URI, shows the alert instead.
            var articleWebUri = ((_articleViewPager.Adapter as ArticleDetailPageAdapter)?.CurrentFragment as IArticleFragment)?.CurrentArticle?.ArticleWebUri;

            if (string.IsNullOrEmpty(articleWebUri))
            {
                _dialogService.ShowAlert(string.Empty, "Er ging iets mis. Probeer later opnieuw.", "Ok");
                return;
            }

            // The share text is the localized prefix followed directly by the URI, with no
            // separator added.
            var shareMessage = $"{_settingsService.GetWord(WordIdentifier.ShareArticle)}{articleWebUri}";

            ShareHelper.ShowShareSheet(this, shareMessage);
        }

        private void PrevButtonClick(object sender, EventArgs e)
        {
            // Moves with animation; the button tap itself is tracked here, separately from swipe
            // tracking in PageSelected.
            _articleViewPager.SetCurrentItem(_articleViewPager.CurrentItem - 1, true);
            EventTracker.Track(DataLayerFactory.CreatePreviousButtonClickEventDataLayer());
        }

        private void NextButtonClick(object sender, EventArgs e)
        {
            _articleViewPager.SetCurrentItem(_articleViewPager.CurrentItem + 1, true);
            EventTracker.Track(DataLayerFactory.CreateNextButtonClickEventDataLayer());
        }

        private void ArticleViewPagerOnPageScrollStateChanged(object sender, ViewPager.PageScrollStateChangedEventArgs pageScrollStateChangedEventArgs)
        {
            // check previous state is (still) dragging when the new state is settling
            // this means that the viewpager is actually dragged by the user
            if (_previousStateViewPager == ViewPager.ScrollStateDragging && 
                pageScrollStateChangedEventArgs.State == ViewPager.ScrollStateSettling)
            {
                // started
                _userScrolled = true;
            }
            else if (_previousStateViewPager == ViewPager.ScrollStateSettling && 
                pageScrollStateChangedEventArgs.State == ViewPager.ScrollStateIdle)
            {
                // ended
                _userScrolled = false;
            }

            // Stored after the checks so the next event compares against this state. A change that
            // never passes through dragging, such as the buttons' SetCurrentItem, leaves the flag
            // false.
            _previousStateViewPager = pageScrollStateChangedEventArgs.State;
        }

        private void PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // With _currentIndex 2 and a user swipe to position 3, a next-swipe event is tracked;
            // a change without a user drag tracks nothing.
            if (_userScrolled && _currentIndex < e.Position)
            {
                EventTracker.Track(DataLayerFactory.CreateNextSwipeEventDataLayer());
            }
            else if (_userScrolled && _currentIndex > e.Position)
            {
                EventTracker.Track(DataLayerFactory.CreatePreviousSwipeEventDataLayer());
            }

            // Updated on every selection, swipe or not, so the next comparison starts from the
            // page actually shown.
            _currentIndex = e.Position;
            StyleButtons();
        }

        private void DataLoaded(object sender, DataLoadedEventArgs<ArticleDetailViewModel> dataLoadedEventArgs)
        {
            // Completes NavigateToArticleDetail: the loaded article opens as a single-article
            // view.
            NavigationService.NavigateToSingleArticle(dataLoadedEventArgs.Data);
        }

        private void OnRefreshView(RefreshViewEventArgs e)
        {
            // Triggered through the publish-subscribe subscription made in OnResume; it drops
            // cached detail data and loads it again.
            _articleDetailContainerController.InvalidateCacheAndReload();
        }
    }
}
