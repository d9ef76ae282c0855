/*
 * Builds one page of a horizontal article slider: an image with a gradient, a label and title,
 * optional "current / total" numbering, and an optional Plus badge. OnCreateView reads the page
 * position from the fragment arguments and takes that page's view model from the ViewPager's
 * adapter. It picks a layout, then runs the Initialize steps in a fixed order, because the
 * numbering step looks inside the image view that the image step stores. A tap records a trace and
 * a widget-specific tracking event, then opens the article detail pager. Each instance owns a
 * dependency scope that lives until the fragment is disposed.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Tracking;
using static OBDEZA.MobileApps.NewsApp.Android.Tracking.PerformanceMonitoring;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// One fragment per slider page, created through ArticleImageBehindFragmentFactory, which
    /// stores the page position in the arguments bundle.
    /// </summary>
    public class ArticleImageBehindFragment : Fragment
    {
        /// <summary>
        /// Bundle key for the page position; the factory writes it and OnCreateView reads it back
        /// with GetInt.
        /// </summary>
        public const string KeyArticle = "com.valnerio.article";

        /// <summary>
        /// Child scope that owns every service resolved in the constructor; it is disposed in
        /// Dispose.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly ICountViewConfiguration _countViewConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// Set in OnCreateView from the adapter's source data, so it stays null until a real
        /// ViewPager container is supplied.
        /// </summary>
        protected ArticleImagePagerViewModel CurrentArticle { get; set; }

        protected IAndroidPageOverviewConfiguration PageOverviewConfiguration { get; private set; }
        protected View MainView { get; private set; }
        /// <summary>
        /// Set by InitializeArticleImage; InitializePositionViews later searches inside it for the
        /// ad icon.
        /// </summary>
        protected IArticleImageView ImageView { get; set; }

        public ArticleImageBehindFragment()
        {
            // Each fragment instance begins its own scope from the application container, so the
            // resolved services are released together with this fragment.
            _lifetimeScope = App.Container.BeginLifetimeScope();

            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _countViewConfiguration = _lifetimeScope.Resolve<ICountViewConfiguration>();

            _articleDetailPagerController = _lifetimeScope.Resolve<ArticleDetailPagerController>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            PageOverviewConfiguration = _lifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();

            // With instance retention off, a configuration change recreates the fragment, which
            // runs this constructor again and opens a new scope.
            RetainInstance = false;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Without a container there is no adapter to read from, so a bare layout is returned
            // with no data bound and no click handler attached.
            if (container == null)
            {
                return inflater.Inflate(Resource.Layout.item_article_big_image_behind, container, false);
            }

            // Assumes the container is the ViewPager that hosts this fragment and that its adapter
            // is this exact adapter type; any other setup makes the cast throw.
            var adapter = (MHFragmentAdapter<ArticleImagePagerViewModel, IFragmentFactory<ArticleImagePagerViewModel>>)((ViewPager)container).Adapter;

            // Bundle.GetInt returns 0 when the key is missing, so a fragment without arguments
            // shows the first page.
            var pos = Arguments.GetInt(ArticleImageBehindFragment.KeyArticle);

            // Clamps positions past the end, for example a count of 5 and a position of 7 give
            // position 4.
            if (pos >= adapter.Count)
            {
                pos = (adapter).Count - 1;
                Logger.Warning($"Incorrect pagenumber was returned for the ArticleImageBehindSlider. Resetted pagenumber to the last one.");
            }

            CurrentArticle = adapter.SourceData(pos);

            // Horizontal items use the wide image-behind layout, and every other layout type uses
            // the square one.
            if (CurrentArticle.LayoutType == ArticleListViewModelLayoutType.Horizontal)
            {
                MainView = inflater.Inflate(Resource.Layout.item_article_big_image_behind, container, false);
            }
            else
            {
                MainView = inflater.Inflate(Resource.Layout.item_article_big_image_square, container, false);
            }

            // InitializeArticleImage must run before InitializePositionViews because the latter
            // reads ImageView.
            InitializeArticleImage();
            InitializeLabelAndTitle();
            InitializePositionViews();

            // The Plus badge is added only when the configuration asks for a custom Plus layout
            // and the article is a Plus article.
            if (PageOverviewConfiguration.NeedsCustomPlusLayout && CurrentArticle.Article.IsPlus)
            {
                InitializePlusStyling();
            }

            MainView.Click += OnClick;
            return MainView;
        }

        protected virtual void InitializeArticleImage()
        {
            // The layout must contain a view at this id that implements IArticleImageView;
            // otherwise the cast throws.
            ImageView = (IArticleImageView)MainView.FindViewById<View>(Resource.Id.view_listitem_article_image);
            ImageView.SetAspectRatio(PageOverviewConfiguration.HorizontalImageBehindItemImageAspectRatio);
            ImageView.SetImage(CurrentArticle.Article.Image, CurrentArticle.Article.OverlayType, CurrentArticle.Article.LinkedImagesCount, CdnImageHelper.Half);
            ImageView.ShowGradient();
        }

        protected virtual void InitializeLabelAndTitle()
        {
            // The using disposes this local reference when the method returns, so the item view is
            // not kept in a field.
            using var labelTitle = (IArticleListItemView)MainView.FindViewById(Resource.Id.view_listitem_article_text);
            labelTitle.ResetViewData(
                CurrentArticle.Article,
                ArticleListItemViewStyle.ImageBehind,
                new ArticleListItemViewLineSettings(0, 3, 3),
                LabelSetting.MultipleLabelsDebug,
                true, true);
        }

        protected virtual void InitializePositionViews()
        {
            // Numbering stays in its default layout state unless the view model asks for it, and
            // it is skipped if the layout has no position view.
            if (!CurrentArticle.ShowArticleNumbering) return;
            using var imageIndicatorView = MainView.FindViewById<View>(Resource.Id.view_position_listitem);

            if (imageIndicatorView == null)
            {
                return;
            }

            imageIndicatorView.Visibility = ViewStates.Visible;
            imageIndicatorView.SetBackgroundColor(CurrentArticle.PositionBackground.ToPlatformColor());

            var currentPageView = MainView.FindViewById<TextView>(Resource.Id.txt_current_page);
            currentPageView.SetTextColor(_countViewConfiguration.CurrentPageLabelColor.ToPlatformColor());
            currentPageView.Typeface = _countViewConfiguration.CurrentPageLabelFont.ToPlatformFont();
            currentPageView.TextSize = _countViewConfiguration.CurrentPageLabelFont.Size;

            var fromPageView = MainView.FindViewById<TextView>(Resource.Id.txt_from_page);
            fromPageView.SetTextColor(_countViewConfiguration.FromPageLabelColor.ToPlatformColor());
            fromPageView.Typeface = _countViewConfiguration.FromPageLabelFont.ToPlatformFont();
            fromPageView.TextSize = _countViewConfiguration.FromPageLabelFont.Size;

            // Zero-based position shown one-based with two digits, for example Position 0 gives
            // "01" and Position 11 gives "12".
            currentPageView.Text = $"{CurrentArticle.Position + 1:00}";
            // The total comes from a localized format string filled with ArticleCount.
            fromPageView.Text = string.Format(_settingsService.GetWord(WordIdentifier.ViewPagerCountLabelText), CurrentArticle.ArticleCount);

            // The ad icon lives inside the image view, and the title is limited only when that
            // icon exists and is visible.
            using var adIconView = ((View)ImageView).FindViewById<ImageView>(Resource.Id.view_listitem_article_image_ad_icon);
            if (adIconView == null || adIconView.Visibility != ViewStates.Visible)
            {
                return;
            }

            using var articleTitleView = MainView.FindViewById<TextView>(Resource.Id.view_listitem_article_label_title);

            if (articleTitleView == null)
            {
                return;
            }

            //If ad icon is visible then only 2 title rows are allowed
            articleTitleView.SetMaxLines(2);
        }

        private void InitializePlusStyling()
        {
            // Missing badge view means the current layout has no Plus badge, so nothing is
            // changed.
            using var plusView = MainView.FindViewById(Resource.Id.view_listitem_article_plus_blur_circle);

            if (plusView == null)
            {
                return;
            }

            // The teaser size and top margin are treated as density-independent values and scaled
            // to pixels, for example a size of 40 at density 2.5 gives 100 pixels.
            var factor = Resources.DisplayMetrics.Density;

            ViewGroup.MarginLayoutParams newLayout = null;

            // The layout params class is chosen by the type of MainView: ConstraintLayout params
            // for a ConstraintLayout root, RelativeLayout params otherwise.
            if (MainView is AndroidX.ConstraintLayout.Widget.ConstraintLayout)
            {
                newLayout = new AndroidX.ConstraintLayout.Widget.ConstraintLayout.LayoutParams(
                    (int)(PageOverviewConfiguration.ArticleImageBehindPlusTeaserSize * factor),
                    (int)(PageOverviewConfiguration.ArticleImageBehindPlusTeaserSize * factor));
            }
            else
            {
                newLayout = new RelativeLayout.LayoutParams(
                    (int)(PageOverviewConfiguration.ArticleImageBehindPlusTeaserSize * factor),
                    (int)(PageOverviewConfiguration.ArticleImageBehindPlusTeaserSize * factor));
            }

            // Add a bit of margin to the pricetag from the top
            newLayout.SetMargins(0, (int)factor * PageOverviewConfiguration.ArticleImageBehindPlusTeaserTopMargin, 0, 0);
            plusView.LayoutParameters = newLayout;
            plusView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Starts the article-open trace before tracking and navigation.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            Service.StartTrace(MHTrace.ArticleOpen);

            // Only Particles, ReadLater and PersonalisationStories widgets send a click event;
            // other widget types go straight to navigation.
            switch (CurrentArticle.WidgetType)
            {
                case WidgetType.Particles:
                    // The tracked position is the article's index within AllArticles, looked up
                    // rather than taken from Position.
                    var position = CurrentArticle.AllArticles.IndexOf(CurrentArticle.Article);
                    _eventTracker.Track(_dataLayerFactory.CreateParticlesWidgetArticleClickedDataLayer(
                        CurrentArticle.Article,
                        CurrentArticle.ParticlesRequestId,
                        CurrentArticle.ParticlesSource,
                        position,
                        CurrentArticle.PageType));
                    break;
                case WidgetType.ReadLater:
                    _eventTracker.Track(_dataLayerFactory.CreateReadLaterArticleClick(CurrentArticle.Article));
                    break;
                case WidgetType.PersonalisationStories:
                    _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetArticleClick(
                        CurrentArticle.PersonalisedCategory,
                        CurrentArticle.PersonalisedCampaignCode,
                        CurrentArticle.Article));
                    break;
            }

            // Opens the detail pager at this page's position over the whole article list, passing
            // on the numbering flag and its background colour.
            _articleDetailPagerController.NavigateToArticleDetailPager(
                CurrentArticle.Position,
                CurrentArticle.AllArticles,
                CurrentArticle.ShowArticleNumbering,
                CurrentArticle.PositionBackground);
        }

        /// <summary>
        /// Detaches the click handler that OnCreateView attached; MainView is null when
        /// OnCreateView never ran.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();

            if (MainView != null)
            {
                MainView.Click -= OnClick;
            }
        }

        /// <summary>
        /// Releases the scope opened in the constructor and, with it, the services resolved from
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _lifetimeScope?.Dispose();
        }
    }
}
