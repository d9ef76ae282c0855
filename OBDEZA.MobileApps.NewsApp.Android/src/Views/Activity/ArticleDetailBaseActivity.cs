/*
 * Base activity for article detail screens. The constructor resolves every service from a child
 * Autofac lifetime scope. OnCreate sets up the toolbar and header, and TabBarConfig.TabBarEnabled
 * selects one of two button setups: a bottom toolbar with back, close, save and share, or header
 * home, back and close buttons. OnResume attaches click and read-later handlers and OnPause
 * detaches them, testing the same flag. Subclasses supply CurrentArticle,
 * CoordinatorLayoutContent, the share sheet and article navigation. Cached view wrappers are
 * released in OnDestroy and the scope in Dispose.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using AndroidX.AppCompat.Widget;
using AndroidX.CoordinatorLayout.Widget;
using OBDEZA.MobileApps.Components;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;
using Square.Picasso;
using AndroidX.ViewPager.Widget;
using Android.Runtime;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Fulfils ICoordinatorLayoutActivity through CoordinatorLayoutContent, which only subclasses
    /// can set. The read-later snackbars in SaveButtonClick are shown on it, so it should be
    /// assigned before the save button can be tapped.
    /// </summary>
    public abstract class ArticleDetailBaseActivity : BaseActivity, ICoordinatorLayoutActivity
    {
        private readonly IBaseViewConfiguration _baseViewConfiguration;
        private readonly IPushNotificationConfig _pushNotificationConfig;
        private readonly IPushNotifications _pushNotifications;
        private readonly IReadLaterManager _readLaterManager;
        private readonly IAppConfig _appConfig;
        protected IEventTracker EventTracker;
        protected NewsAppEventDataLayerFactory DataLayerFactory;

        /// <summary>
        /// Declared for subclasses but not called anywhere in this class.
        /// </summary>
        public abstract void NavigateToArticleDetail(ArticleDetailViewModel articleDetail);

        public CoordinatorLayout CoordinatorLayoutContent { get; protected set; }

        /// <summary>
        /// A child scope of App.Container, begun per activity instance. This activity owns it and
        /// disposes it in Dispose, and every service field below comes from it.
        /// </summary>
        protected ILifetimeScope LifetimeScope { get; }
        protected NavigationService NavigationService { get; }
        protected IJsonParser JsonParser { get; }
        protected IFragmentFactory<ArticleDetailViewModel> DetailFragmentFactory { get; }
        protected INavigationActionStore NavigationActionStore { get; }

        /// <summary>
        /// Null means no article is loaded. The save icon is then hidden on resume, and the save,
        /// restyle and saved/deleted handlers return early.
        /// </summary>
        protected virtual ArticleOverviewItemViewModel CurrentArticle { get; set; }

        #region View References

        private ImageView _backButton;
        /// <summary>
        /// Looked up on first access and cached. If the lookup returns null (for example, before
        /// SetContentView), null is stored and the next access searches again. The other lazy view
        /// properties below work the same way.
        /// </summary>
        protected ImageView BackButton
        {
            get
            {
                return _backButton ?? (_backButton = FindViewById<ImageView>(Resource.Id.backButton));
            }
        }

        private ImageView _closeButton;
        protected ImageView CloseButton
        {
            get
            {
                return _closeButton ?? (_closeButton = FindViewById<ImageView>(Resource.Id.closeButton));
            }
        }

        private ImageView _prevButton;
        protected ImageView PrevButton
        {
            get
            {
                return _prevButton ?? (_prevButton = FindViewById<ImageView>(Resource.Id.prevButton));
            }
        }

        private ImageView _nextButton;
        protected ImageView NextButton
        {
            get
            {
                return _nextButton ?? (_nextButton = FindViewById<ImageView>(Resource.Id.nextButton));
            }
        }

        private BottomToolbar _bottomToolbar;
        protected BottomToolbar BottomToolbar
        {
            get
            {
                return _bottomToolbar ?? (_bottomToolbar = FindViewById<BottomToolbar>(Resource.Id.articleDetailBottomToolbar));
            }
        }

        private RelativeLayout _headerImageWrapper;
        protected RelativeLayout HeaderImageWrapper
        {
            get
            {
                return _headerImageWrapper ?? (_headerImageWrapper = FindViewById<RelativeLayout>(Resource.Id.headerImageWrapper));
            }
        }

        /// <summary>
        /// Unlike the lazy views, this is assigned once in OnCreate and then used directly by
        /// OnResume, OnPause and SetTALDAVEXStyle.
        /// </summary>
        protected ImageView HomeButton { get; set; }

        #endregion

        /// <summary>
        /// Services are resolved at construction, so they are already available when OnCreate runs
        /// and when subclass constructors run after this one.
        /// </summary>
        protected ArticleDetailBaseActivity()
        {
            LifetimeScope = App.Container.BeginLifetimeScope();
            _baseViewConfiguration = LifetimeScope.Resolve<IBaseViewConfiguration>();
            JsonParser = LifetimeScope.Resolve<IJsonParser>();
            DetailFragmentFactory = LifetimeScope.Resolve<IFragmentFactory<ArticleDetailViewModel>>();
            _pushNotificationConfig = LifetimeScope.Resolve<IPushNotificationConfig>();
            _pushNotifications = LifetimeScope.Resolve<IPushNotifications>();
            _readLaterManager = LifetimeScope.Resolve<IReadLaterManager>();
            EventTracker = LifetimeScope.Resolve<IEventTracker>();
            DataLayerFactory = LifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            NavigationService = LifetimeScope.Resolve<NavigationService>();
            NavigationActionStore = LifetimeScope.Resolve<INavigationActionStore>();
            _appConfig = LifetimeScope.Resolve<IAppConfig>();
        }

        /// <summary>
        /// Subclasses call this overload with their own layout. The layout must contain toolbar and
        /// homeButton. Without the tab bar, it also needs the back, close, prev and next buttons
        /// and articleDetailBottomToolbar.
        /// </summary>
        protected void OnCreate(Bundle bundle, int layoutResourceId)
        {
            base.OnCreate(bundle);

            SetContentView(layoutResourceId);

            // The using block only disposes the C# wrapper once the toolbar is installed as the
            // action bar. The toolbar view itself stays in the layout.
            using (var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar))
            {
                toolbar.SetBackgroundColor(_baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                SetSupportActionBar(toolbar);
            }
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            HomeButton = FindViewById<ImageView>(Resource.Id.homeButton);
            // Without the tab bar, the header buttons get highlight backgrounds in the header
            // colour. The bottom toolbar is set to Gone, so it takes up no layout space.
            if (!TabBarConfig.TabBarEnabled)
            {
                BackgroundHighlightHelper.SetBackground(BackButton, _baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                BackgroundHighlightHelper.SetBackground(CloseButton, _baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                BackgroundHighlightHelper.SetBackground(PrevButton, _baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                BackgroundHighlightHelper.SetBackground(NextButton, _baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());
                BackgroundHighlightHelper.SetBackground(HomeButton, _baseViewConfiguration.HeaderViewBackgroundColor.ToPlatformColor());

                BottomToolbar.Visibility = ViewStates.Gone;
            }

            // SetTALDAVEXStyle runs after the tab bar branch, so its layout changes are applied
            // after the button backgrounds are set.
            if (_appConfig.IsTALDAVEX)
            {
                SetTALDAVEXStyle();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The handlers are added on every resume and removed in OnPause with the same flag
            // test, so a pause and resume cycle leaves exactly one subscription per event.
            if (TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.BackButtonClick += BackButtonClick;
                BottomToolbar.CloseButtonClick += CloseButtonClick;
                BottomToolbar.SaveButtonClick += SaveButtonClick;
                BottomToolbar.ShareButtonClick += ShareButtonClick;
                // Visibility is worked out again on each resume. Example: with CurrentArticle
                // null, or with ReadLaterAllowed false, the save icon is hidden.
                BottomToolbar.SetVisibilitySaveIcon(CurrentArticle != null && _readLaterManager.ReadLaterAllowed);
                _readLaterManager.ArticleSavedOrDeleted += ReadLaterManagerOnArticleSavedOrDeleted;
            }
            else
            {
                HomeButton.Click += HomeButtonClick;
                BackButton.Click += BackButtonClick;
                CloseButton.Click += CloseButtonClick;
            }
        }

        /// <summary>
        /// Mirrors OnResume branch for branch. Handlers are detached before base.OnPause, so no
        /// click or read-later event reaches a paused activity.
        /// </summary>
        protected override void OnPause()
        {
            if (TabBarConfig.TabBarEnabled)
            {
                BottomToolbar.BackButtonClick -= BackButtonClick;
                BottomToolbar.CloseButtonClick -= CloseButtonClick;
                BottomToolbar.SaveButtonClick -= SaveButtonClick;
                BottomToolbar.ShareButtonClick -= ShareButtonClick;
                _readLaterManager.ArticleSavedOrDeleted -= ReadLaterManagerOnArticleSavedOrDeleted;
            }
            else
            {
                HomeButton.Click -= HomeButtonClick;
                BackButton.Click -= BackButtonClick;
                CloseButton.Click -= CloseButtonClick;
            }

            base.OnPause();
        }

        /// <summary>
        /// When this activity is the root of its task, plain back would leave the app. Instead it
        /// navigates home and finishes. Only the non-root path posts EventOnArticleClose to push
        /// notifications before the default back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            if (IsTaskRoot)
            {
                NavigationService.NavigateHome();
                Finish();
            }
            else
            {
                _pushNotifications.PostEvent(_pushNotificationConfig.EventOnArticleClose);

                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Uses the backing fields rather than the properties, so disposing never triggers a
        /// FindViewById. Each field is nulled so a later property access looks the view up again
        /// instead of returning a disposed wrapper.
        /// </summary>
        protected override void OnDestroy()
        {
            _backButton?.Dispose();
            _backButton = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _prevButton?.Dispose();
            _prevButton = null;

            _nextButton?.Dispose();
            _nextButton = null;

            _bottomToolbar?.Dispose();
            _bottomToolbar = null;

            _headerImageWrapper?.Dispose();
            _headerImageWrapper = null;

            HomeButton?.Dispose();
            HomeButton = null;

            base.OnDestroy();
        }

        /// <summary>
        /// Syncs the save button with the stored read-later state of CurrentArticle. It does
        /// nothing without the tab bar or without an article.
        /// </summary>
        protected virtual void StyleButtons()
        {
            if (!TabBarConfig.TabBarEnabled || CurrentArticle == null)
            {
                return;
            }

            var isArticleSaved = _readLaterManager.IsArticleSaved(CurrentArticle.ArticleId);
            BottomToolbar.SetStateSaveButton(isArticleSaved);
        }

        /// <summary>
        /// The base version does nothing, so the share button has no effect unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual void ShowShareSheet()
        {
        }

        protected void ShowBackButton(bool visible)
        {
            BackButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        protected void ShowCloseButton(bool visible)
        {
            CloseButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Previous and next are always shown or hidden together.
        /// </summary>
        protected void ShowPrevNextButtons(bool visible)
        {
            PrevButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
            NextButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ShareButtonClick(object sender, EventArgs e)
        {
            ShowShareSheet();
        }

        /// <summary>
        /// Toggles the read-later state. The button state and snackbar change only inside the
        /// callback given to the manager, so they follow the manager's completion rather than the
        /// tap itself.
        /// </summary>
        private void SaveButtonClick(object sender, EventArgs e)
        {
            if (CurrentArticle == null)
            {
                return;
            }

            if (_readLaterManager.IsArticleSaved(CurrentArticle.ArticleId))
            {
                _readLaterManager.RemoveArticle(CurrentArticle, () =>
                {
                    BottomToolbar.SetStateSaveButton(false);
                    SnackbarHelper.ShowReadLaterSnackBar(false, CoordinatorLayoutContent);
                });
            }
            else
            {
                _readLaterManager.AddArticle(CurrentArticle, () =>
                {
                    BottomToolbar.SetStateSaveButton(true);
                    SnackbarHelper.ShowReadLaterSnackBar(true, CoordinatorLayoutContent);
                });
            }
        }

        /// <summary>
        /// The whole restyle depends on HomeButton. When it is null, the header image wrapper is
        /// left unchanged too.
        /// </summary>
        private void SetTALDAVEXStyle()
        {
            if (HomeButton != null)
            {
                // Stretches the home button across the space between the left and right button
                // wrappers, scaled to fit inside that space.
                RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                layoutParams.AddRule(LayoutRules.LeftOf, Resource.Id.rightButtonsWrapper);
                layoutParams.AddRule(LayoutRules.RightOf, Resource.Id.leftButtonsWrapper);
                HomeButton.LayoutParameters = layoutParams;
                HomeButton.SetMaxHeight(0);
                HomeButton.SetScaleType(ImageView.ScaleType.CenterInside);

                // Places the header image wrapper between the back button and the
                // restricted-access button, with its content centred.
                RelativeLayout.LayoutParams layoutParams2 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                layoutParams2.AddRule(LayoutRules.LeftOf, Resource.Id.restrictedAccessButton);
                layoutParams2.AddRule(LayoutRules.RightOf, Resource.Id.backButton);
                HeaderImageWrapper.LayoutParameters = layoutParams2;
                HeaderImageWrapper.SetGravity(GravityFlags.Center);
            }
        }

        private void HomeButtonClick(object sender, EventArgs e)
        {
            // Tracking runs on the thread pool and is not awaited, so navigating home is not
            // delayed by it.
            Task.Run(() => EventTracker.Track(DataLayerFactory.CreateLogoButtonEventDataLayer()));
                NavigationService.NavigateHome();
                Finish();
        }

        /// <summary>
        /// Both close and back go through OnBackPressed, so the task-root check and the close push
        /// event apply to them as well.
        /// </summary>
        private void CloseButtonClick(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        private void BackButtonClick(object sender, EventArgs e)
        {
            OnBackPressed();
        }
        
        /// <summary>
        /// The event can report any article. Only a matching ArticleId updates the icon. Example:
        /// an event with Id 42 is ignored while CurrentArticle has ArticleId 7.
        /// </summary>
        private void ReadLaterManagerOnArticleSavedOrDeleted(object sender, NewsApp.Events.ReadLaterArticleSavedDeleted e)
        {
            if (CurrentArticle == null || e.Id != CurrentArticle.ArticleId)
            {
                return;
            }

            BottomToolbar.SetStateSaveButton(e.Saved);
        }

        #region Dispose
        /// <summary>
        /// The lifetime scope is disposed after the base disposal. The null check covers a Dispose
        /// call where LifetimeScope was never set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            LifetimeScope?.Dispose();
        }

        #endregion
    }
}
