/*
 * Shows one article in a fragment, with its ads, tags, related articles and partner content. The
 * constructor resolves services from a child Autofac scope. OnActivityCreated styles the views and
 * fills the title and date from the article JSON in Arguments. OnResume subscribes handlers and
 * either renders the body it already has or asks ArticleDetailController to load the full article.
 * The load result comes back through DataLoaded to OnFullArticleLoaded, which sets ArticleLoaded,
 * refreshes the views on the UI thread, requests ads and tracks a view. Ads and tracking also run
 * from UserVisibleHint changes, and each one acts only when the article is loaded and the page is
 * visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Text;
using AndroidX.Fragment.App;
using Apmem;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Components.UI;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using static OBDEZA.MobileApps.NewsApp.Android.Tracking.PerformanceMonitoring;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Animations;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Cxense;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.Tracking.Interfaces;
using IReadCounter = OBDEZA.MobileApps.NewsApp.Tracking.IReadCounter;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Words;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
	/// <summary>
	/// Subclasses must assign InflatedView before OnActivityCreated runs, because every view
	/// property searches that root. Subclasses can change behaviour through the virtual hooks
	/// FormatArticleDate, RefreshWithFullData, StylePlusReminder, StyleArticleSubTitle,
	/// StyleArticleIntro and OnArticleScrolledToSpecificOffset. The scroll offset hook is called on
	/// every scroll event past DroidConstants.ScrollOffsetToShowAuthModal, not only once.
	/// </summary>
	public abstract class BaseArticleDetailFragment : Fragment, IArticleFragment
    {
        //Resources
        public const string KeyArticleDetail = "com.valnerio.articledetail";
        /// <summary>
        /// These keys are read from Arguments. CurrentArticle parses the JSON stored under
        /// KeyArticleDetail. SetupArticleCount uses the position, count, show-count and colour
        /// keys, and shows the counter only when all four are present and the show flag is true.
        /// </summary>
        public const string KeyPositionDetail = "com.valnerio.articledetail.position";
        public const string KeyCountDetail = "com.valnerio.articledetail.count";
        public const string KeyShowCountDetail = "com.valnerio.articledetail.showcount";
        public const string KeyCountHexColorDetail = "com.valnerio.articledetail.counthexcolor";

        /// <summary>
        /// These are backing fields for the lazy view properties further down. Each one stays null
        /// until its property is first read. OnDestroy disposes most of them and sets them to null
        /// again.
        /// </summary>
        private TextView _articleAuthorTextView;
        private ExtendedWebView _inlineWallWebView;
        private TripleAPaywallView _tripleAPaywallView;
        private TextView _articleTitleTextView;
        private BounceScrollView _parallaxScroll;
        private RelativeLayout _scrollViewContainerLayout;
        private CssStyledWebView _articleBodyWebView;
        private TextView _relatedArticlesTextView;
        private TextView _articleDateTextView;
        private FrameLayout _articleImageView;
        private SocialStickyBarView _socialShareView;
        private TextView _linkedTagsTextView;
        private FlowLayout _linkedTagsFlowLayout;
        private LinearLayout _relatedArticlesLinearLayout;
        private ProgressBar _articleDetailLoading;
        private HtmlTextView _articleIntroTextView;
        private TextView _articleSourceTextView;
        private ArticlePacoLinkView _articlePacoLinkView;
        private AdContainerView _adContainerBelowIntro;
        private AdContainerView _adContainerBelowArticle;
        private AdContainerView _adContainerBottomPage;
        private AdContainerView _adContainerLigatus;
        private TextView _articleSubTitleTextView;
        private View _subTitleTopSeparator;
        private View _subTitleBottomSeparator;
        private SocialShareView _socialShareViewTop;
        private SocialShareView _socialShareViewBottom;
        private TagContainerView _tagContainerView;
        private TextView _textViewCity;

        //Partner content
        protected readonly IAuthenticationController AuthController;
        private TextView _offeredBannerTextView;
        private ImageView _partnerImageView;
        private TextView _partnerNameTextView;
        private TextView _partnerUrlTextView;
        private TextView _partnerDescriptionTextView;
        private TextView _externalAnnouncementTextView;
        private TextView _plusReminderTextView;
        private LinearLayout _partnerDescriptorLinearLayout;
        private SoftPorousBanner _softPorousBanner;
        private SoftPorousTopBanner _softPorousTopBanner;
        private SoftPorousView _softPorousView;
        /// <summary>
        /// Holds the last state that SwitchLegacySocialShareView applied. Repeated scroll events
        /// with the same sign of Y therefore do not restart the show or hide animation.
        /// </summary>
        private bool _shareViewShown;
        /// <summary>
        /// Holds the login state seen at construction or at the last reload. OnResume compares it
        /// with the live state, and any difference triggers a full reload of the article.
        /// </summary>
        private bool _authState;
        /// <summary>
        /// OnActivityResult sets this after a successful login. OnResume then reloads the article
        /// once and clears the flag.
        /// </summary>
        private bool _articleNeedsReload;

        /// <summary>
        /// Starts as the summary that CurrentArticle parses from Arguments. It is replaced by
        /// ArticleDetailController.Data once the full article arrives. Most handlers read whichever
        /// of the two is current.
        /// </summary>
        private ArticleDetailViewModel _articleDetailViewModel;
        private readonly IPushNotifications _pushNotifications;
        private readonly ICountViewConfiguration _countViewConfig;
        private readonly IJsonParser _jsonParser;
        private readonly IViewTracker _viewTracker;
        private readonly IBrandConfig _brandConfig;
        private readonly IReadCounter _readCounter;
        private readonly ITagParser _tagParser;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ITagManager _tagManager;
        protected readonly IDispatchOnUIThread Dispatcher;
        private readonly IPartnerContentConfiguration _partnerContentConfiguration;
        private readonly IReadLaterManager _readLaterManager;
        private readonly IGDPRUserContractService _gdprUserContractService;
        private readonly NavigationService _navigationService;
        protected readonly IEventTracker EventTracker;
        protected readonly NewsAppEventDataLayerFactory DataLayerFactory;
        protected readonly IAppConfig AppConfig;
		private readonly Picasso _picasso;

        /// <summary>
        /// A child scope of App.Container. Every service below is resolved from it, and Dispose
        /// releases it together with everything it owns.
        /// </summary>
        protected Autofac.ILifetimeScope LifetimeScope { get; }
        protected IAndroidArticleDetailConfiguration ArticleDetailConfiguration { get; }
        protected ISettingsService SettingsService { get; }
        protected IAdsService<View> AdsService { get; }
        protected ArticleDetailContainerController ArticleDetailController { get; }
        /// <summary>
        /// The root of the inflated layout. Every lazy view property calls FindViewById on it, so
        /// reading one of those properties before this is set fails.
        /// </summary>
        protected View InflatedView { get; set; }
        /// <summary>
        /// Set to true in OnFullArticleLoaded and set to false again after a successful login
        /// result. It gates ads, view tracking, image clicks and sales-entry clicks, and OnResume
        /// uses it to skip reloading.
        /// </summary>
        protected bool ArticleLoaded { get; set; }
        /// <summary>
        /// Set when a metering confirmation comes back. The next OnFullArticleLoaded resets the
        /// view tracker's event flag before tracking, so the reloaded article is counted again, and
        /// then clears this flag.
        /// </summary>
        protected bool TrackingShouldFireAfterArticleReload { get; set; }
        /// <summary>
        /// Makes GetSalesEntry fetch the user's segment only once per fragment. Later calls reuse
        /// _userSegment.
        /// </summary>
        protected bool UserSegmentLoaded { get; set; }

        private readonly IGDPRService _gdprService;
        private readonly ICxenseService _cxenseService;
        private readonly ITranslate _translate;
        private readonly HtmlCssConfiguration _htmlCssConfiguration;
        /// <summary>
        /// The preroll URL from settings. It is read once in the constructor and passed to the body
        /// web view every time content is loaded.
        /// </summary>
        private readonly string _prerollUrl;
        /// <summary>
        /// Filled by GetSalesEntry. SalesEntryOnClick reuses it to choose the target URL, so a
        /// click that comes before GetSalesEntry has fetched a segment uses the enum's default
        /// value.
        /// </summary>
        private SegmentType _userSegment;
        /// <summary>
        /// Native ads that have been placed but not yet counted. CheckUnseenNativeAdsForImpressions
        /// removes each one the first time any part of it is visible on scroll, so each ad records
        /// one impression.
        /// </summary>
        private List<INativeAd> _unseenNativeAds = new List<INativeAd>();
        /// <summary>
        /// Created in SetInitialData and cancelled in OnDestroy. Its token goes to the free-article
        /// ad requests, so requests still pending when the fragment is destroyed stop.
        /// </summary>
        private CancellationTokenSource _adRequestsCancellation;

        /// <summary>
        /// The pager sets this whenever the page becomes current or stops being current. Every set,
        /// true or false, runs UserVisibleSet, and the methods it calls check the hint themselves.
        /// </summary>
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                UserVisibleSet();
            }
        }

        /// <summary>
        /// On first read, the article JSON in Arguments is parsed and cached in
        /// _articleDetailViewModel. After the full article loads, this property returns that full
        /// model instead. If the key is absent, null is passed to the parser.
        /// </summary>
        public ArticleDetailViewModel CurrentArticle
        {
            get
            {
                return _articleDetailViewModel ?? 
                       (_articleDetailViewModel = _jsonParser.ParseJson<ArticleDetailViewModel>(Arguments.ContainsKey(KeyArticleDetail)
                                   ? Arguments.GetString(KeyArticleDetail)
                                   : null));
            }
        }

        /// <summary>
        /// The base version returns ViewDate unchanged. SetInitialData uses this hook for the
        /// summary and RefreshWithFullData uses it for the full article, so an override affects
        /// both.
        /// </summary>
        protected virtual string FormatArticleDate(ArticleDetailViewModel article)
        {
            return article.ViewDate;
        }

#region Properties
        /// <summary>
        /// Each property looks up its view in InflatedView on first read and caches the result.
        /// Some ids are missing from some layouts, so callers test those properties for null. A
        /// null result is not cached, so a missing view is searched for again on every read.
        /// </summary>
        protected TextView ArticleAuthorTextView =>
            _articleAuthorTextView ?? (_articleAuthorTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailAuthor));

        protected ExtendedWebView InlineWallWebView =>
            _inlineWallWebView ?? (_inlineWallWebView = InflatedView.FindViewById<ExtendedWebView>(Resource.Id.articleDetailInlineLoginWebView));

        protected TripleAPaywallView TripleAPaywallView =>
            _tripleAPaywallView ?? (_tripleAPaywallView = InflatedView.FindViewById<TripleAPaywallView>(Resource.Id.articleDetailTripleAPaywall));

        protected TextView ArticleTitleTextView =>
            _articleTitleTextView ?? (_articleTitleTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailTitle));

        protected BounceScrollView ParallaxScroll =>
            _parallaxScroll ?? (_parallaxScroll = InflatedView.FindViewById<BounceScrollView>(Resource.Id.articleDetailScrollView));

        protected RelativeLayout ScrollViewContainerLayout =>
            _scrollViewContainerLayout ?? (_scrollViewContainerLayout = InflatedView.FindViewById<RelativeLayout>(Resource.Id.articleDetailContentLayout));

        protected CssStyledWebView ArticleBodyWebView
            => _articleBodyWebView ?? (_articleBodyWebView = InflatedView.FindViewById<CssStyledWebView>(Resource.Id.articleDetailBodyText));

        private TextView RelatedArticlesTextView =>
            _relatedArticlesTextView ?? (_relatedArticlesTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailTagsRelatedArticles));

        private TextView ArticleDateTextView =>
            _articleDateTextView ?? (_articleDateTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailDatePublished));

        private FrameLayout ArticleImageView =>
            _articleImageView ?? (_articleImageView = InflatedView.FindViewById<FrameLayout>(Resource.Id.articleDetailParallaxImage));

        private SocialStickyBarView SocialShareView =>
            _socialShareView ?? (_socialShareView = InflatedView.FindViewById<SocialStickyBarView>(Resource.Id.articleDetailShareButtons));

        private TextView LinkedTagsTextView =>
            _linkedTagsTextView ?? (_linkedTagsTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailTagsLabel));

        private FlowLayout LinkedTagsFlowLayout =>
            _linkedTagsFlowLayout ?? (_linkedTagsFlowLayout = InflatedView.FindViewById<FlowLayout>(Resource.Id.articleDetailTagsKeyword));

        private LinearLayout RelatedArticlesLinearLayout =>
            _relatedArticlesLinearLayout ??
            (_relatedArticlesLinearLayout = InflatedView.FindViewById<LinearLayout>(Resource.Id.articleDetailRelatedArticles));

        private ProgressBar ArticleDetailLoading =>
            _articleDetailLoading ?? (_articleDetailLoading = InflatedView.FindViewById<ProgressBar>(Resource.Id.articleDetailLoadingIndicator));

        private HtmlTextView ArticleIntroTextView =>
            _articleIntroTextView ?? (_articleIntroTextView = InflatedView.FindViewById<HtmlTextView>(Resource.Id.articleDetailIntro));

        private TextView ArticleSourceTextView =>
            _articleSourceTextView ?? (_articleSourceTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailSource));

        private ArticlePacoLinkView ArticlePacoLinkView =>
            _articlePacoLinkView ?? (_articlePacoLinkView = InflatedView.FindViewById<ArticlePacoLinkView>(Resource.Id.articleDetailPacoLink));

        private AdContainerView AdContainerBelowIntro =>
            _adContainerBelowIntro ?? (_adContainerBelowIntro = InflatedView.FindViewById<AdContainerView>(Resource.Id.adContainerBelowIntro));

        private AdContainerView AdContainerBelowArticle =>
            _adContainerBelowArticle ?? (_adContainerBelowArticle = InflatedView.FindViewById<AdContainerView>(Resource.Id.adContainerBelowArticle));

        private AdContainerView AdContainerBottomPage =>
            _adContainerBottomPage ?? (_adContainerBottomPage = InflatedView.FindViewById<AdContainerView>(Resource.Id.adContainerBottomPage));

        private AdContainerView AdContainerLigatus =>
            _adContainerLigatus ?? (_adContainerLigatus = InflatedView.FindViewById<AdContainerView>(Resource.Id.adContainerLigatus));

        private TextView ArticleSubTitleTextView =>
            _articleSubTitleTextView ?? (_articleSubTitleTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailSubTitle));

        private View SubTitleTopSeparator =>
            _subTitleTopSeparator ?? (_subTitleTopSeparator = InflatedView.FindViewById<View>(Resource.Id.articleDetailSubTitleSeparatorTop));

        private View SubTitleBottomSeparator =>
            _subTitleBottomSeparator ?? (_subTitleBottomSeparator = InflatedView.FindViewById<View>(Resource.Id.articleDetailSubTitleSeparatorBottom));

        private SocialShareView SocialShareViewTop =>
            _socialShareViewTop ?? (_socialShareViewTop = InflatedView.FindViewById<SocialShareView>(Resource.Id.articleDetailSocialShareTop));

        private SocialShareView SocialShareViewBottom =>
            _socialShareViewBottom ?? (_socialShareViewBottom = InflatedView.FindViewById<SocialShareView>(Resource.Id.articleDetailSocialShareBottom));

        private TagContainerView TagContainerView =>
            _tagContainerView ?? (_tagContainerView = InflatedView.FindViewById<TagContainerView>(Resource.Id.tagContainerView));

        private TextView TextViewCity =>
            _textViewCity ?? (_textViewCity = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailCity));

        private TextView OfferedBannerTextView =>
            _offeredBannerTextView ??
            (_offeredBannerTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailOfferedBanner));

        private ImageView PartnerImageView =>
            _partnerImageView ?? (_partnerImageView = InflatedView.FindViewById<ImageView>(Resource.Id.articleDetailPartnerImage));

        private TextView PartnerNameTextView =>
            _partnerNameTextView ??
            (_partnerNameTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailPartnerName));

        private TextView PartnerUrlTextView =>
            _partnerUrlTextView ??
            (_partnerUrlTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailPartnerUrl));

        private TextView PartnerDescriptionTextView =>
            _partnerDescriptionTextView ??
            (_partnerDescriptionTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailPartnerDescription));

        private TextView ExternalAnnouncementTextView =>
            _externalAnnouncementTextView ?? (_externalAnnouncementTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailExternalAnnouncement));

        private TextView PlusReminderTextView =>
            _plusReminderTextView ?? (_plusReminderTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailPlusIndication));

        private LinearLayout PartnerDescriptorLinearLayout =>
            _partnerDescriptorLinearLayout ?? (_partnerDescriptorLinearLayout = InflatedView.FindViewById<LinearLayout>(Resource.Id.articleDetailPartnerDescriptor));

        protected SoftPorousBanner SoftPorousBanner =>
            _softPorousBanner ?? (_softPorousBanner = InflatedView.FindViewById<SoftPorousBanner>(Resource.Id.SoftPorousBanner));

        protected SoftPorousTopBanner SoftPorousTopBanner =>
            _softPorousTopBanner ?? (_softPorousTopBanner = InflatedView.FindViewById<SoftPorousTopBanner>(Resource.Id.SoftPorousTopBanner));

        protected SoftPorousView SoftPorousView =>
            _softPorousView ?? (_softPorousView = InflatedView.FindViewById<SoftPorousView>(Resource.Id.SoftPorousView));

        /// <summary>
        /// The image frame seen through IArticleImageView. This is null when the frame's class does
        /// not implement that interface.
        /// </summary>
        private IArticleImageView ArticleImageViewAsImage => ArticleImageView as IArticleImageView;

#endregion

        /// <summary>
        /// The configuration objects are created directly, while the services come from a child
        /// scope so that Dispose can release them together. _htmlCssConfiguration turns the body
        /// font size, text colour and background colour into the CSS inputs used by the body web
        /// view. The login state captured at the end is compared in OnResume.
        /// </summary>
        protected BaseArticleDetailFragment()
        {
            _countViewConfig = new CountViewConfiguration();
            ArticleDetailConfiguration = new AndroidArticleDetailConfiguration();
            _pageOverviewConfiguration = new AndroidPageOverviewConfiguration();
            AppConfig = new AppConfig();
            _htmlCssConfiguration = new HtmlCssConfiguration(
                ArticleDetailConfiguration.BodyFontFamilyName,
                ArticleDetailConfiguration.BodyFont.FontRemSizeForFont(),
                ColorConverter.HexFromRGB(ArticleDetailConfiguration.BodyColor),
                ColorConverter.HexFromRGB(ArticleDetailConfiguration.BackgroundColor));

            LifetimeScope = App.Container.BeginLifetimeScope();
            _pushNotifications = LifetimeScope.Resolve<IPushNotifications>();
            _readCounter = LifetimeScope.Resolve<IReadCounter>();
            _brandConfig = LifetimeScope.Resolve<IBrandConfig>();
            _viewTracker = LifetimeScope.Resolve<IViewTracker>();
            EventTracker = LifetimeScope.Resolve<IEventTracker>();
            _jsonParser = LifetimeScope.Resolve<IJsonParser>();
            _tagParser = LifetimeScope.Resolve<ITagParser>();
            Dispatcher = LifetimeScope.Resolve<IDispatchOnUIThread>();
            _tagManager = LifetimeScope.Resolve<ITagManager>();
            _partnerContentConfiguration = LifetimeScope.Resolve<IPartnerContentConfiguration>();
            _readLaterManager = LifetimeScope.Resolve<IReadLaterManager>();
            _gdprUserContractService = LifetimeScope.Resolve<IGDPRUserContractService>();
            _navigationService = LifetimeScope.Resolve<NavigationService>();
            DataLayerFactory = LifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _picasso = LifetimeScope.Resolve<Picasso>();
            _gdprService = LifetimeScope.Resolve<IGDPRService>();
            _cxenseService = LifetimeScope.Resolve<ICxenseService>();
            _translate = LifetimeScope.Resolve<ITranslate>();
            AuthController = LifetimeScope.Resolve<IAuthenticationController>();
            AdsService = LifetimeScope.Resolve<IAdsService<View>>();
            SettingsService = LifetimeScope.Resolve<ISettingsService>();
            ArticleDetailController = LifetimeScope.Resolve<ArticleDetailContainerController>();

            // The preroll setting is read once here. A change to it during the fragment's lifetime
            // is not picked up.
            _prerollUrl = SettingsService.GetSetting<string>(SettingIdentifier.PrerollUrl);
            _authState = AuthController.IsAccountLoggedIn;
        }

        /// <summary>
        /// Tracking runs on a worker thread after the view tracker's event flag is reset, so every
        /// return to this page can record a new view. TrackView and LoadAds both return early until
        /// the article is loaded and UserVisibleHint is true, so calls made before loading do
        /// nothing.
        /// </summary>
        private void UserVisibleSet()
        {
            Task.Run(() =>
            {
                _viewTracker.ResetTrackEventFlag();
                TrackView();
            });
            LoadAds();
        }

        /// <summary>
        /// SetInitialData has to run first: it creates the ad cancellation source, passes the
        /// summary to the controller and fills the date and title. The rest configures the image
        /// and the body web view and applies static styling. Content that depends on the full
        /// article waits for RefreshWithFullData.
        /// </summary>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            SetInitialData();

            // Placeholders are turned off and the frame keeps the configured aspect ratio before
            // any image is set.
            ArticleImageViewAsImage.AlwaysUsePlaceholder = false;
            ArticleImageViewAsImage.SetAspectRatio(ArticleDetailConfiguration.ImageAspectRatio);
            // The chrome client handles file-upload requests from the page. The view client sends
            // link taps through the navigation service and checks them with the GDPR service.
            ArticleBodyWebView.SetWebChromeClient(new FileUploadWebChromeClient(Activity));
            ArticleBodyWebView.SetWebViewClient(new LinkHandlerWebViewClient(_navigationService, _gdprService));
            ArticleBodyWebView.SetAppWebPreferences();

            StyleArticleTitle(ArticleTitleTextView);
            StyleCity(TextViewCity);
            StyleArticleDate(ArticleDateTextView);
            StyleArticleIntro(ArticleIntroTextView);
            StyleArticleAuthor(ArticleAuthorTextView);
            StyleArticleSource(ArticleSourceTextView);
            StylePartnerContent();
            SetupArticleCount();

            // With the tab bar enabled, tags appear in TagContainerView (see ShowTags), so the
            // "more about" title above the flow layout is styled only when the tab bar is off.
            if (!TabBarConfig.TabBarEnabled)
            {
                StyleExtraTitle(LinkedTagsTextView, SettingsService.GetWord(WordIdentifier.ArticleDetailMoreAboutTheAssignmentsTitle));
            }

            // RENVOLIN gets the section-header look from the page-overview configuration. Every
            // other brand uses the read-more font and colour.
            if (AppConfig.IsRENVOLIN)
            {
                StyleRelatedTitle(RelatedArticlesTextView, SettingsService.GetWord(WordIdentifier.RelatedStoriesTitle));
            }
            else
            {
                StyleExtraTitle(RelatedArticlesTextView, SettingsService.GetWord(WordIdentifier.RelatedStoriesTitle));
            }

            // The subtitle view and its separators exist only in some layouts, hence the null
            // checks.
            if (ArticleSubTitleTextView != null)
            {
                StyleArticleSubTitle(ArticleSubTitleTextView);
            }
            SubTitleTopSeparator?.SetBackgroundColor(ArticleDetailConfiguration.SubTitleSeparatorColor.ToPlatformColor());
            SubTitleBottomSeparator?.SetBackgroundColor(ArticleDetailConfiguration.SubTitleSeparatorColor.ToPlatformColor());

            // FocusOnParentView runs last, after the view tree has been styled.
            StyleViewsOnInit();
            FocusOnParentView();
        }

        /// <summary>
        /// Every handler subscribed here is removed in OnPause, so these events act only while the
        /// fragment is resumed. The tag container events are wired only when the tab bar is
        /// enabled, and OnPause mirrors that condition.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            ArticleDetailController.DataLoaded += FullArticleLoaded;
            ParallaxScroll.OnScrolledEvent += FilterScrollViewEvent;
            ArticleImageView.Click += ImageClickedEvent;
            if (PartnerDescriptorLinearLayout != null)
            {
                PartnerDescriptorLinearLayout.Click += PartnerDescriptorLinearLayoutClick;
            }

            if (TabBarConfig.TabBarEnabled)
            {
                TagContainerView.FollowButtonClicked += TagContainerViewFollowButtonClicked;
                TagContainerView.TagItemClicked += TagContainerViewTagItemClicked;
                // On each resume, the tags' follow state is compared with the tag manager cache
                // and pushed back into TagContainerView. This task is not awaited.
                UpdateTags().Forget();
            }

            SocialShareViewTop.ReadLaterClicked += SocialShareViewOnReadLaterClicked;
            SocialShareViewBottom.ReadLaterClicked += SocialShareViewOnReadLaterClicked;

            if (PlusReminderTextView != null)
            {
                PlusReminderTextView.Click += SalesEntryOnClick;
            }
            
            // Whether read-later is allowed is read again on every resume, so a change made on
            // another screen shows up when the user returns.
            SocialShareViewTop.SetReadLaterEnabled(_readLaterManager.ReadLaterAllowed);
            SocialShareViewBottom.SetReadLaterEnabled(_readLaterManager.ReadLaterAllowed);
            _readLaterManager.ArticleSavedOrDeleted += ReadLaterManagerOnArticleSavedOrDeleted;
            if (SoftPorousBanner != null)
            {
                SoftPorousBanner.Click += SoftPorousBannerOnClick;
            }
            if (SoftPorousView != null)
            {
                SoftPorousView.ButtonActionClicked += ButtonActionOnClick;
            }

            // These checks run on a worker thread in priority order. First, a change in login
            // state reloads the article and stores the new state. Next, a reload requested by
            // OnActivityResult runs. If the article is already loaded, nothing happens. Otherwise
            // a summary that already has a body is rendered directly, and one without a body is
            // requested from the controller, whose DataLoaded event ends in FullArticleLoaded.
            // Exceptions are logged, not rethrown.
            Task.Run(() =>
            {
                try
                {
                    if (_authState != AuthController.IsAccountLoggedIn)
                    {
                        _authState = AuthController.IsAccountLoggedIn;
                        ArticleDetailController.LoadData(CurrentArticle.ArticleId);
                        return;
                    }

                    if (_articleNeedsReload)
                    {
                        ArticleDetailController.LoadData(CurrentArticle.ArticleId);
                        _articleNeedsReload = false;
                        return;
                    }

                    if (ArticleLoaded)
                    {
                        return;
                    }

                    if (!string.IsNullOrEmpty(CurrentArticle.Body))
                    {
                        OnFullArticleLoaded();
                    }
                    else
                    {
                        ArticleDetailController.LoadData(CurrentArticle.ArticleId);
                    }
                }
                catch (Exception e)
                {

                    Logger.Error(e, "Article didnt load on resume");
                }
            });
        }

        /// <summary>
        /// Removes every subscription that OnResume made, using the same null and tab bar
        /// conditions, so handlers are never added twice across pause and resume cycles.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            ArticleDetailController.DataLoaded -= FullArticleLoaded;
            ParallaxScroll.OnScrolledEvent -= FilterScrollViewEvent;
            ArticleImageView.Click -= ImageClickedEvent;
            SocialShareViewTop.ReadLaterClicked -= SocialShareViewOnReadLaterClicked;
            SocialShareViewBottom.ReadLaterClicked -= SocialShareViewOnReadLaterClicked;
            _readLaterManager.ArticleSavedOrDeleted -= ReadLaterManagerOnArticleSavedOrDeleted;
            
            if(PlusReminderTextView != null)
            {
                PlusReminderTextView.Click -= SalesEntryOnClick;
            }
            
            if (SoftPorousBanner != null)
            {
                SoftPorousBanner.Click -= SoftPorousBannerOnClick;
            }
            if (SoftPorousView != null)
            {
                SoftPorousView.ButtonActionClicked -= ButtonActionOnClick;
            }
            if (PartnerDescriptorLinearLayout != null)
            {
                PartnerDescriptorLinearLayout.Click -= PartnerDescriptorLinearLayoutClick;
            }

            if (TabBarConfig.TabBarEnabled)
            {
                TagContainerView.FollowButtonClicked -= TagContainerViewFollowButtonClicked;
                TagContainerView.TagItemClicked -= TagContainerViewTagItemClicked;
            }
        }

        /// <summary>
        /// Stops both performance traces in case loading never finished, clears the ad service and
        /// cancels pending ad requests. It then disposes the cached view wrappers and sets the
        /// fields to null. The inline wall web view is destroyed through DestroyAndClean rather
        /// than Dispose.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            Service.StopTrace(MHTrace.ArticleDetailFragment);
            Service.StopTrace(MHTrace.ArticleDetailFragmentDataLoaded);
            AdsService.Clear();
            _adRequestsCancellation.Cancel();

            _articleAuthorTextView?.Dispose();
            _articleDateTextView?.Dispose();
            _articleTitleTextView?.Dispose();
            _parallaxScroll?.Dispose();
            _articleImageView?.Dispose();
            _socialShareView?.Dispose();
            _socialShareViewTop?.Dispose();
            _socialShareViewBottom?.Dispose();
            _scrollViewContainerLayout?.Dispose();
            _linkedTagsTextView?.Dispose();
            _linkedTagsFlowLayout?.Dispose();
            _relatedArticlesTextView?.Dispose();
            _relatedArticlesLinearLayout?.Dispose();
            _articleDetailLoading?.Dispose();
            _articleIntroTextView?.Dispose();
            _articleSourceTextView?.Dispose();
            _articlePacoLinkView?.Dispose();
            _adContainerBottomPage?.Dispose();
            _adContainerBelowIntro?.Dispose();
            _adContainerBelowArticle?.Dispose();
            _adContainerLigatus?.Dispose();
            _articleSubTitleTextView?.Dispose();
            _subTitleTopSeparator?.Dispose();
            _subTitleBottomSeparator?.Dispose();
            _plusReminderTextView?.Dispose();
            
            // The tag container removes its own internal subscriptions before its field is set to
            // null.
            _tagContainerView?.UnregisterEvents();

            _articleAuthorTextView = null;
            _inlineWallWebView?.DestroyAndClean();
            _tripleAPaywallView = null;
            _articleDateTextView = null;
            _articleTitleTextView = null;
            _parallaxScroll = null;
            _articleImageView = null;
            _socialShareView = null;
            _socialShareViewTop = null;
            _socialShareViewBottom = null;
            _scrollViewContainerLayout = null;
            _linkedTagsTextView = null;
            _linkedTagsFlowLayout = null;
            _relatedArticlesTextView = null;
            _relatedArticlesLinearLayout = null;
            _articleDetailLoading = null;
            _articleIntroTextView = null;
            _articleBodyWebView = null;
            _articleSourceTextView = null;
            _articlePacoLinkView = null;
            _adContainerBottomPage = null;
            _adContainerBelowArticle = null;
            _adContainerBelowIntro = null;
            _adContainerLigatus = null;
            _articleSubTitleTextView = null;
            _subTitleTopSeparator = null;
            _subTitleBottomSeparator = null;
            _tagContainerView = null;
            _plusReminderTextView = null;
        }

        /// <summary>
        /// Click subscriptions on the related article views are removed before the view hierarchy
        /// is destroyed. The ad service is cleared here as well as in OnDestroy.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterRelatedViewSubscriptions();
            AdsService.Clear();
            base.OnDestroyView();
        }

        /// <summary>
        /// Only results with request code 100 that carry data are handled. Results with any other
        /// code, and results without data, change nothing.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (data == null || requestCode != 100)
            {
                return;
            }

            // A metering confirmation makes the next completed load reset the tracker flag, so the
            // article is tracked again.
            if (data.GetBooleanExtra("com.valnerio.mobileapps.newsapp.METERING_CONFIRM", false))
            {
                TrackingShouldFireAfterArticleReload = true;
            }

            // Android delivers this result before OnResume. After a successful login, OnResume
            // therefore sees _articleNeedsReload and reloads the article, and the reset flag lets
            // the reloaded view be tracked.
            if (data.GetBooleanExtra("com.valnerio.loginactivity.succeeded", false))
            {
                _viewTracker.ResetTrackEventFlag();
                ArticleLoaded = false;
                _articleNeedsReload = true;
            }
        }

       

        /// <summary>
        /// Reading CurrentArticle here also fills _articleDetailViewModel from Arguments.
        /// GetSalesEntry later depends on that model being present. The controller receives the
        /// summary as ArticleBase before any LoadData call.
        /// </summary>
        private void SetInitialData()
        {
            _adRequestsCancellation = new CancellationTokenSource();
            ArticleDetailController.ArticleBase = CurrentArticle;
            ArticleDateTextView.Text = FormatArticleDate(CurrentArticle);
            ArticleTitleTextView.Text = CurrentArticle.Title;
        }

        /// <summary>
        /// Hides the author line when there is no author. Otherwise it shows the ArticleAuthorName
        /// word, with the configured AuthorPrefix as fallback, directly followed by the author's
        /// name.
        /// </summary>
        private void SetAuthor(ArticleDetailViewModel article)
        {
            if (string.IsNullOrEmpty(article.Author))
            {
                ArticleAuthorTextView.Visibility = ViewStates.Gone;
                return;
            }
            ArticleAuthorTextView.Visibility = ViewStates.Visible;
            ArticleAuthorTextView.Text = SettingsService.GetWord(WordIdentifier.ArticleAuthorName, ArticleDetailConfiguration.AuthorPrefix) + article.Author;
        }

        /// <summary>
        /// Must run on the UI thread; OnFullArticleLoaded calls it through Dispatcher.Invoke. It
        /// takes the controller's loaded Data as the current model and fills every data-dependent
        /// view from it. At the end it stops the performance traces, so they measure the time until
        /// the content is on screen.
        /// </summary>
        protected virtual void RefreshWithFullData()
        {
            var article = ArticleDetailController.Data;
            _articleDetailViewModel = article;
            ArticleDateTextView.Text = FormatArticleDate(article);
            ArticleTitleTextView.Text = article.Title;

            ArticleIntroTextView.HtmlText = article.Intro;
            ArticleIntroTextView.SetLineSpacing(0, ArticleDetailConfiguration.IntroLineSpacing);

            SetAuthor(article);

            if (AppConfig.IsDRALEVAN)
            {
               // For DRALEVAN, the body web view takes every touch only when the body embeds the
               // puzzles platform. A null body turns this off.
               ArticleBodyWebView.InterceptEveryTouch = article?.Body?.Contains("https://platform.puzzles") ?? false;
            }
            // The body HTML is loaded together with the app domain, the CDN base URL, the CSS
            // built in the constructor, the preroll URL and the GDPR contract service.
            ArticleBodyWebView.LoadContent(article.Body, AppConfig.DomainURL, _brandConfig.CDNURL, _htmlCssConfiguration, _prerollUrl, _gdprUserContractService);
            SetSource(article);

            ArticleImageViewAsImage.SetImage(article.CurrentImage, article.OverlayType, article.BadgeCount, article.CurrentImage.Credit, CdnImageHelper.Big);
            // The image frame is shown only when the article has a current image whose ImageUrl is
            // not null (see HasImage).
            ArticleImageView.Visibility = HasImage(article) ? ViewStates.Visible : ViewStates.Gone;

            if (TextViewCity != null)
            {
                // A missing city leaves the view with null text. A city is shown upper-cased.
                TextViewCity.Text = article.City?.ToUpper();
            }

            SocialShareView.ArticleTitle = article.Title;
            SocialShareView.ArticleUrl = article.ArticleWebUri;

            // Both share views start with the same saved state. After that,
            // ReadLaterManagerOnArticleSavedOrDeleted keeps their icons in step.
            var isSaved = _readLaterManager.IsArticleSaved(article.ArticleId);
            SocialShareViewTop.SetArticleData(article.Title, article.ArticleWebUri, isSaved);
            SocialShareViewBottom.SetArticleData(article.Title, article.ArticleWebUri, isSaved);

            // Only the first paco link is shown, even when the article has several.
            if (article.ArticlePacoLinks != null && article.ArticlePacoLinks.Count > 0 && ArticlePacoLinkView != null)
            {
                ArticlePacoLinkView.Visibility = ViewStates.Visible;
                ArticlePacoLinkView.SetArticlePacoLink(article.ArticlePacoLinks.First());
            }

            // Tags and related articles are added only when their lists are non-empty. Otherwise
            // those sections keep their state from the layout.
            if (article.Tags != null && article.Tags.Count > 0)
            {
                ShowTags(article).Forget();
            }

            if (article.RelatedArticles != null && article.RelatedArticles.Count > 0)
            {
                ShowRelatedArticles(article.RelatedArticles);
            }

            if (ArticleSubTitleTextView != null)
            {
                if (string.IsNullOrEmpty(article.Subtitle))
                {
                    ArticleSubTitleTextView.Visibility = ViewStates.Gone;
                }
                else
                {
                    ArticleSubTitleTextView.Visibility = ViewStates.Visible;
                    ArticleSubTitleTextView.Text = article.Subtitle;
                }
            }

            // The separators appear only when both exist in the layout, the subtitle is non-empty
            // and the configuration enables them. In every other case both are hidden together.
            if (SubTitleTopSeparator != null && SubTitleBottomSeparator != null)
            {
                if (!string.IsNullOrEmpty(article.Subtitle) && ArticleDetailConfiguration.ShowSubTitleSeparator)
                {
                    SubTitleTopSeparator.Visibility = ViewStates.Visible;
                    SubTitleBottomSeparator.Visibility = ViewStates.Visible;
                }
                else
                {
                    SubTitleTopSeparator.Visibility = ViewStates.Gone;
                    SubTitleBottomSeparator.Visibility = ViewStates.Gone;
                }
            }

            SetupSocialShareView();
            AddPartnerContent();

            Service.StopTrace(MHTrace.ArticleDetailFragment);
            Service.StopTrace(MHTrace.ArticleDetailFragmentDataLoaded);
        }


        /// <summary>
        /// Shows a long toast attached to the hosting activity.
        /// </summary>
        protected void ShowMessage(string message)
        {
            Toast.MakeText(Activity, message, ToastLength.Long)?.Show();
        }

        /// <summary>
        /// A null text becomes an empty string, and the HTML is parsed in compact mode, so simple
        /// markup in the phrase is rendered rather than shown as literal tags.
        /// </summary>
        protected virtual void StylePlusReminder(TextView view, string text)
        {
            view.TextFormatted = HtmlCompat.FromHtml(text ?? string.Empty, HtmlCompat.FromHtmlModeCompact);
            view.TextSize = ArticleDetailConfiguration.PlusIndicationTextFont.Size;
        }

        /// <summary>
        /// Subclasses can override this to change the subtitle's colour, size or typeface.
        /// OnActivityCreated calls it only when the subtitle view exists.
        /// </summary>
        protected virtual void StyleArticleSubTitle(TextView view)
        {
            view.SetTextColor(ArticleDetailConfiguration.SubHeadingColor.ToPlatformColor());
            view.TextSize = ArticleDetailConfiguration.SubHeadingPlusFont.Size;
            view.Typeface = ArticleDetailConfiguration.SubHeadingPlusFont.ToPlatformFont();
        }

        /// <summary>
        /// Animates the top margin of the scroll content layout to the given pixel value over 500
        /// ms, using MarginAnimation.
        /// </summary>
        protected void SetTopMarginOnScrollViewAnimated(int margin)
        {
            var ani = new MarginAnimation(ScrollViewContainerLayout)
            {
                Duration = 500
            };

            ani.SetTopMargin(margin);
            ScrollViewContainerLayout.StartAnimation(ani);
        }

        /// <summary>
        /// Each partner view is optional. The name, URL and description views are styled only when
        /// the descriptor layout exists, and they are assumed to be present along with it.
        /// </summary>
        private void StylePartnerContent()
        {
            if (OfferedBannerTextView != null)
            {
                OfferedBannerTextView.SetTextColor(_partnerContentConfiguration.OfferedBannerForegroundColor.ToPlatformColor());
                OfferedBannerTextView.Typeface = _partnerContentConfiguration.OfferedBannerFont.ToPlatformFont();
                OfferedBannerTextView.TextSize = _partnerContentConfiguration.OfferedBannerFont.Size;
                BackgroundHighlightHelper.SetBackground(OfferedBannerTextView, _partnerContentConfiguration.OfferedBannerBackgroundColor.ToPlatformColor());
            }

            if (ExternalAnnouncementTextView != null)
            {
                ExternalAnnouncementTextView.SetTextColor(_partnerContentConfiguration.ExternalAnnouncementForegroundColor.ToPlatformColor());
                ExternalAnnouncementTextView.Typeface = _partnerContentConfiguration.ExternalAnnouncementFont.ToPlatformFont();
                ExternalAnnouncementTextView.TextSize = _partnerContentConfiguration.ExternalAnnouncementFont.Size;
            }

            if (PartnerDescriptorLinearLayout != null)
            {
                PartnerNameTextView.SetTextColor(_partnerContentConfiguration.PartnerDescriptorForegroundColor.ToPlatformColor());
                PartnerNameTextView.Typeface = _partnerContentConfiguration.PartnerDescriptorNameFont.ToPlatformFont();
                PartnerNameTextView.TextSize = _partnerContentConfiguration.PartnerDescriptorNameFont.Size;

                PartnerUrlTextView.SetTextColor(_partnerContentConfiguration.PartnerDescriptorForegroundColor.ToPlatformColor());
                PartnerUrlTextView.Typeface = _partnerContentConfiguration.PartnerDescriptorUrlFont.ToPlatformFont();
                PartnerUrlTextView.TextSize = _partnerContentConfiguration.PartnerDescriptorUrlFont.Size;

                PartnerDescriptionTextView.SetTextColor(_partnerContentConfiguration.PartnerDescriptorForegroundColor.ToPlatformColor());
                PartnerDescriptionTextView.Typeface = _partnerContentConfiguration.PartnerDescriptorDescriptionFont.ToPlatformFont();
                PartnerDescriptionTextView.TextSize = _partnerContentConfiguration.PartnerDescriptorDescriptionFont.Size;
            }
        }

        /// <summary>
        /// Gives the parent layout the configured background colour. The plus reminder phrase is
        /// computed on the calling thread and applied through the dispatcher.
        /// </summary>
        private void StyleViewsOnInit()
        {
            InflatedView.FindViewById<LinearLayout>(Resource.Id.articleParentLayout)?.SetBackgroundColor(ArticleDetailConfiguration.BackgroundColor.ToPlatformColor());

            if (PlusReminderTextView != null)
            {
               // At this point SetInitialData has already filled _articleDetailViewModel with the
               // summary, so GetSalesEntry decides from the summary's IsPlus flag.
               string salesEntryPhrase = GetSalesEntry();
                Dispatcher.Invoke(() => StylePlusReminder(PlusReminderTextView, salesEntryPhrase));
            }
        }

        /// <summary>
        /// This returns an empty phrase until a view model exists. Super secret mode, TALDAVEX and DRALEVAN
        /// only show the Plus phrase, and only on Plus articles. Other brands use the user's
        /// segment.
        /// </summary>
        private string GetSalesEntry()
        {
            if (_articleDetailViewModel == null)
            {
                return string.Empty;
            }

            // Super secret mode, TALDAVEX and DRALEVAN take this branch. For a Plus article the
            // ReadPlusArticleSalesEntry word is returned; for any other article the result is
            // empty.
            if (SettingsService.IsSuperSecretModeEnabled() || AppConfig.IsTALDAVEX || AppConfig.IsDRALEVAN)
            {
                if (_articleDetailViewModel.IsPlus)
                {
                    return SettingsService.GetWord(WordIdentifier.ReadPlusArticleSalesEntry);
                }
                return string.Empty;
            }

            // The segment task is waited for synchronously the first time and then cached. Later
            // calls, and SalesEntryOnClick, reuse _userSegment.
            if (!UserSegmentLoaded)
            {
                _userSegment = _cxenseService.GetSegmentTypeForUser().Result;
                UserSegmentLoaded = true;
            }
            // The second argument is true for articles that are not Plus, so the phrase depends on
            // both the segment and the article type.
            return _translate.SalesEntryForSegmentType(_userSegment, !_articleDetailViewModel.IsPlus);
        }
        /// <summary>
        /// Events about other articles are ignored. For this article, both share views switch their
        /// read-later icon to the new saved state.
        /// </summary>
        private void ReadLaterManagerOnArticleSavedOrDeleted(object sender, ReadLaterArticleSavedDeleted e)
        {
            if (e.Id != _articleDetailViewModel.ArticleId)
            {
                return;
            }

            SocialShareViewTop.SetReadLaterIcon(e.Saved);
            SocialShareViewBottom.SetReadLaterIcon(e.Saved);
        }

        /// <summary>
        /// Toggles read-later for the current article, removing it if saved and adding it
        /// otherwise, and then shows a snackbar. A click before any model exists does nothing.
        /// </summary>
        private void SocialShareViewOnReadLaterClicked(object sender, EventArgs e)
        {
            if (_articleDetailViewModel == null)
            {
                return;
            }

            if (_readLaterManager.IsArticleSaved(_articleDetailViewModel.ArticleId))
            {
                _readLaterManager.RemoveArticle(_articleDetailViewModel.ToOverViewItem(), null);
                ShowTagSnackbar(false);
            }
            else
            {
                _readLaterManager.AddArticle(_articleDetailViewModel.ToOverViewItem(), null);
                ShowTagSnackbar(true);
            }
        }

        /// <summary>
        /// Opens the offer detail screen for this article, with the screen-in and screen-out
        /// animations.
        /// </summary>
        private void SoftPorousBannerOnClick(object sender, EventArgs e)
        {
            _navigationService.NavigateToWithAnimation(NavigationPage.ArticleOfferDetail, CurrentArticle.ArticleId, null, Resource.Animation.AnimateScreenIn, Resource.Animation.AnimateScreenOut);
        }

        /// <summary>
        /// The target URL comes from the SoftPorousButton setting. If it is empty, nothing is
        /// opened and no event is tracked. Otherwise the page opens externally and a click event
        /// for this article is recorded.
        /// </summary>
        private void ButtonActionOnClick(object sender, EventArgs e)
        {
            var buttonUrl = SettingsService.GetSetting<string>(SettingIdentifier.SoftPorousButton);
            if (string.IsNullOrEmpty(buttonUrl))
            {
                return;
            }
            _navigationService.NavigateToWebpageExternal(buttonUrl);
            EventTracker.Track(DataLayerFactory.CreateSoftPorousActionClickDataLayer(CurrentArticle.ArticleId));
        }

        /// <summary>
        /// Does nothing until the full article is loaded. The URL is chosen from the cached segment
        /// and whether the article is Plus, and an empty URL opens nothing.
        /// </summary>
        private void SalesEntryOnClick(object sender, EventArgs e)
        {
            if (!ArticleLoaded)
            {
                return;
            }

            var url = _translate.UrlForSegmentType(_userSegment, !_articleDetailViewModel.IsPlus);

            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            _navigationService.NavigateToWebpageExternal(url);
        }

        /// <summary>
        /// The snackbar is shown only when the host activity implements ICoordinatorLayoutActivity,
        /// since it needs that coordinator layout.
        /// </summary>
        private void ShowTagSnackbar(bool saved)
        {
            if (Activity is ICoordinatorLayoutActivity activity)
            {
                SnackbarHelper.ShowReadLaterSnackBar(saved, activity.CoordinatorLayoutContent);
            }
        }

        /// <summary>
        /// Handler for the controller's DataLoaded event. A null event or null data is ignored,
        /// which leaves the loading indicator visible and ArticleLoaded false.
        /// </summary>
        private void FullArticleLoaded(object sender, DataLoadedEventArgs<ArticleDetailViewModel> e)
        {
            if (e?.Data == null)
            {
                return;
            }

            OnFullArticleLoaded();
        }

        /// <summary>
        /// This can run on a worker thread, either from OnResume's task or from the controller's
        /// event, so UI work goes through the dispatcher. ArticleLoaded is set first so that the
        /// guards in LoadAds and TrackView pass.
        /// </summary>
        private void OnFullArticleLoaded()
        {
            ArticleLoaded = true;
            _articleDetailViewModel = ArticleDetailController.Data;

            if (AppConfig.IsTALDAVEX)
            {
                // Only TALDAVEX passes the loaded article to the paywall view.
                TripleAPaywallView.CurrentArticle = _articleDetailViewModel;
            }
            LoadAds();
            Dispatcher.Invoke(() =>
            {
                RefreshWithFullData();
                ArticleDetailLoading.Visibility = ViewStates.Gone;
            });

            // Tracking runs on a worker thread. When a metering confirmation asked for it, the
            // tracker's flag is reset first so this view counts again.
            Task.Run(() =>
            {
                if (TrackingShouldFireAfterArticleReload)
                {
                    _viewTracker.ResetTrackEventFlag();
                    TrackingShouldFireAfterArticleReload = false;
                }
                TrackView();
            });
        }

#region Ads

        /// <summary>
        /// Returns a completed task unless the article is loaded, allows ads and the page is
        /// visible. Callers do not await it, and ShowAds catches its own exceptions.
        /// </summary>
        private Task LoadAds()
        {
            return !ArticleLoaded || _articleDetailViewModel.BlockAds || !UserVisibleHint ? Task.CompletedTask : ShowAds();
        }
#endregion

        /// <summary>
        /// Each partner element is shown only when its ExternalContent text is not null or
        /// whitespace. If ExternalContent is null, all of them are hidden.
        /// </summary>
        private void AddPartnerContent()
        {
            if (ExternalAnnouncementTextView != null)
            {
                ExternalAnnouncementTextView.Visibility = string.IsNullOrWhiteSpace(_articleDetailViewModel.ExternalContent?.ExternalAnnouncement) ? ViewStates.Gone : ViewStates.Visible;

                if (ExternalAnnouncementTextView.Visibility == ViewStates.Visible)
                {
                    ExternalAnnouncementTextView.Text = _articleDetailViewModel.ExternalContent.ExternalAnnouncement;
                }
            }

            if (OfferedBannerTextView != null)
            {
                OfferedBannerTextView.Visibility =  string.IsNullOrWhiteSpace(_articleDetailViewModel.ExternalContent?.OfferedBanner) ? ViewStates.Gone : ViewStates.Visible;
                if (OfferedBannerTextView.Visibility == ViewStates.Visible)
                {
                    OfferedBannerTextView.Text = _articleDetailViewModel.ExternalContent.OfferedBanner.ToUpper();
                }
            }

            if (PartnerDescriptorLinearLayout != null)
            {
                PartnerDescriptorLinearLayout.Visibility = string.IsNullOrWhiteSpace(_articleDetailViewModel.ExternalContent?.Description) ? ViewStates.Gone : ViewStates.Visible;
                if(PartnerDescriptorLinearLayout.Visibility == ViewStates.Visible)
                {
                    // The partner logo is loaded by Picasso with no placeholder and no fade-in.
                    _picasso
                    .Load(_articleDetailViewModel.ExternalContent.PartnerImage)
                    .NoPlaceholder()
                    .NoFade()
                    .Into(PartnerImageView);
                    PartnerNameTextView.Text = _articleDetailViewModel.ExternalContent.Name;
                    PartnerUrlTextView.Text = _articleDetailViewModel.ExternalContent.CleanUrl;
                    PartnerDescriptionTextView.Text = _articleDetailViewModel.ExternalContent.Description;
                }
            }
        }

        /// <summary>
        /// Makes the scroll view focusable in touch mode and gives it focus before any of its
        /// descendants.
        /// </summary>
        private void FocusOnParentView()
        {
            ParallaxScroll.FocusableInTouchMode = true;
            ParallaxScroll.DescendantFocusability = DescendantFocusability.BeforeDescendants;
        }

        /// <summary>
        /// Runs on every scroll event. Positive Y moves the image with parallax and shows the
        /// legacy share bar. Zero or negative Y, the pull-down overscroll, zooms the image and
        /// hides the bar. Native ad impressions and the soft porous banner are updated on every
        /// event.
        /// </summary>
        private void FilterScrollViewEvent(object sender, ScrolledEventArgs args)
        {
            CheckUnseenNativeAdsForImpressions();

            ShowOrHideSoftPorousBanner();

            if (args.Y > 0)
            {
                CreateParallaxEffect(args);
                SwitchLegacySocialShareView(true);
            }
            else
            {
                CreateZoomOutEffect(args);
                SwitchLegacySocialShareView(false);
            }

            if (args.Y > DroidConstants.ScrollOffsetToShowAuthModal)
            {
                OnArticleScrolledToSpecificOffset();
            }
        }

        protected virtual void OnArticleScrolledToSpecificOffset()
        {
            // template implementation
        }

        /// <summary>
        /// Opens the partner URL of the loaded article. The second argument passed to NavigateTo is
        /// false.
        /// </summary>
        private void PartnerDescriptorLinearLayoutClick(object a, EventArgs e)
        {
            var viewModel = ArticleDetailController.Data;
            _navigationService.NavigateTo(viewModel.ExternalContent.Url, false);
        }

        /// <summary>
        /// The image and the optional top banner move down by Y / ParallaxScrollSpeed. With Y = 300
        /// and a speed of 2, both shift by 150 px, so they move up at half the scroll rate.
        /// </summary>
        private void CreateParallaxEffect(ScrolledEventArgs args)
        {
            if (SoftPorousTopBanner != null)
            {
                SoftPorousTopBanner.TranslationY = args.Y / ArticleDetailConfiguration.ParallaxScrollSpeed;
            }
            ArticleImageView.TranslationY = args.Y / ArticleDetailConfiguration.ParallaxScrollSpeed;
        }

        /// <summary>
        /// Has no effect when the tab bar is enabled or when the requested state is already
        /// applied. The bar is shown only once ArticleUrl is known, which RefreshWithFullData sets;
        /// without a URL a show request acts like a hide. Hiding slides the bar down by its own
        /// height and fades it out, leaving its Visibility unchanged.
        /// </summary>
        private void SwitchLegacySocialShareView(bool shouldShow)
        {
            if (TabBarConfig.TabBarEnabled || _shareViewShown == shouldShow)
            {
                return;
            }

            if (shouldShow && !string.IsNullOrEmpty(SocialShareView.ArticleUrl))
            {
                SocialShareView.Animate().TranslationY(0).Alpha(1);
                _shareViewShown = true;
                SocialShareView.Visibility = ViewStates.Visible;
            }
            else
            {
                SocialShareView.Animate().TranslationY(SocialShareView.Height).Alpha(0);
                _shareViewShown = false;
            }
        }

        /// <summary>
        /// For Y ≤ 0 the scale is 1 - Y / image height, and the image and top banner shift by Y /
        /// 2. Example: Y = -100 with a 400 px image gives scale 1.25 and a shift of -50 px. At Y =
        /// 0 the scale is exactly 1.
        /// </summary>
        private void CreateZoomOutEffect(ScrolledEventArgs args)
        {
            var scale = (1.0f + (float)(0 - args.Y) / ArticleImageView.Height);
            ArticleImageView.ScaleX = scale;
            ArticleImageView.ScaleY = scale;
            ArticleImageView.TranslationY = args.Y / 2f;

            if (SoftPorousTopBanner != null)
            {
                SoftPorousTopBanner.TranslationY = args.Y / 2f;
            }
        }

        /// <summary>
        /// Ignored until the article is loaded. The video player opens only for Video articles that
        /// have a non-empty video and a Free or Plus status. Every other case opens the image pager
        /// with the article's images.
        /// </summary>
        private void ImageClickedEvent(object sender, EventArgs e)
        {
            if (!ArticleLoaded)
            {
                return;
            }

            var articleDetailViewModel = ArticleDetailController.Data;
            var hasVideo = articleDetailViewModel.ArticleType == ArticleType.Video && articleDetailViewModel.Video != null && !articleDetailViewModel.Video.IsEmpty();

            var hasFreeContent = articleDetailViewModel.ArticleStatus == ArticleDetailStatus.Free || articleDetailViewModel.ArticleStatus == ArticleDetailStatus.Plus;

            if (hasFreeContent && hasVideo)
            {
                _navigationService.NavigateToVideo(ArticleDetailController.Data);
                return;
            }

            _navigationService.NavigateToImagePager(ArticleDetailController.Data, ArticleDetailController.Data.Images);
        }
        /// <summary>
        /// When the tab bar configuration enables social share views, both are made visible.
        /// Otherwise they keep the visibility they have in the layout.
        /// </summary>
        private void SetupSocialShareView()
        {
            if (!TabBarConfig.ShowSocialShareView)
            {
                return;
            }

            SocialShareViewTop.Visibility = ViewStates.Visible;
            SocialShareViewBottom.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// The counter layout exists only in some layouts. When the article has an image URL, the
        /// counter gets a negative top margin of half the articleLersVierkantSize dimension so it
        /// overlaps the image. For example, 80 px gives -40 px. Without an image, the margin is 0.
        /// </summary>
        private void SetupArticleCount()
        {
            var layOutArticleDetailCount = InflatedView.FindViewById<View>(Resource.Id.layoutArticleDetailCount);
            if (layOutArticleDetailCount == null)
            {
                return;
            }

            var topMargin = string.IsNullOrEmpty(CurrentArticle?.CurrentImage?.ImageUrl)
                ? 0
                : -1 * (Resources.GetDimensionPixelSize(Resource.Dimension.articleLersVierkantSize) / 2);
            var layoutParams = (LinearLayout.LayoutParams)layOutArticleDetailCount.LayoutParameters;
            layoutParams.SetMargins(layoutParams.LeftMargin, topMargin, layoutParams.RightMargin, layoutParams.BottomMargin);
            layOutArticleDetailCount.LayoutParameters = layoutParams;

            // All four arguments must be present and the show flag must be true. Otherwise the
            // counter is hidden.
            if (Arguments.ContainsKey(KeyShowCountDetail) && Arguments.ContainsKey(KeyPositionDetail) && Arguments.ContainsKey(KeyCountDetail) && Arguments.ContainsKey(KeyCountHexColorDetail) && Arguments.GetBoolean(KeyShowCountDetail))
            {
                var currentPosition = Arguments.GetInt(KeyPositionDetail);
                var totalCount = Arguments.GetInt(KeyCountDetail);
                var hexText = Arguments.GetString(KeyCountHexColorDetail);
                var rgbColor = ColorConverter.ARGBFromHex(hexText);
                layOutArticleDetailCount.SetBackgroundColor(rgbColor.ToPlatformColor());

                var tvCurrentPage = InflatedView.FindViewById<TextView>(Resource.Id.tvArticleDetailCountCurrentPage);
                if (tvCurrentPage != null)
                {
                    tvCurrentPage.SetTextColor(_countViewConfig.CurrentPageLabelColor.ToPlatformColor());
                    tvCurrentPage.Typeface = _countViewConfig.CurrentPageLabelFont.ToPlatformFont();
                    tvCurrentPage.TextSize = _countViewConfig.CurrentPageLabelFont.Size;
                    // The stored position is zero-based and is shown one-based with two digits.
                    // Position 4 becomes "05" and position 11 becomes "12".
                    tvCurrentPage.Text = $"{currentPosition + 1:00}";
                }

                var tvFrom = InflatedView.FindViewById<TextView>(Resource.Id.tvArticleDetailCountFrom);
                if (tvFrom != null)
                {
                    tvFrom.SetTextColor(_countViewConfig.FromPageLabelColor.ToPlatformColor());
                    tvFrom.Typeface = _countViewConfig.FromPageLabelFont.ToPlatformFont();
                    tvFrom.TextSize = _countViewConfig.FromPageLabelFont.Size;
                    // The total count fills the ArticleImageOverviewSelectedOfTotal word through
                    // string.Format, so that word must contain a {0} placeholder.
                    tvFrom.Text = string.Format(SettingsService.GetWord(WordIdentifier.ArticleImageOverviewSelectedOfTotal), totalCount);
                }
            }
            else
            {
                layOutArticleDetailCount.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// The title takes its colour, font, size and line-spacing multiplier from the article
        /// detail configuration.
        /// </summary>
        private void StyleArticleTitle(TextView view)
        {
            view.SetTextColor(ArticleDetailConfiguration.TitleColor.ToPlatformColor());
            view.TextSize = ArticleDetailConfiguration.TitlePlusFont.Size;
            view.Typeface = ArticleDetailConfiguration.TitlePlusFont.ToPlatformFont();
            view.SetLineSpacing(0, ArticleDetailConfiguration.TitleLineSpacing);
        }

        /// <summary>
        /// Virtual, so subclasses can restyle the intro. The typeface style is always Normal, and
        /// the configured font supplies the family.
        /// </summary>
        protected virtual void StyleArticleIntro(TextView view)
        {
            view.SetTextColor(ArticleDetailConfiguration.IntroColor.ToPlatformColor());
            view.SetTypeface(ArticleDetailConfiguration.IntroFont.ToPlatformFont(), TypefaceStyle.Normal);
            view.TextSize = ArticleDetailConfiguration.IntroFont.Size;
        }

        private void StyleArticleDate(TextView view)
        {
            view.SetTextColor(ArticleDetailConfiguration.TimeColor.ToPlatformColor());
            view.SetTypeface(ArticleDetailConfiguration.TimeFont.ToPlatformFont(), TypefaceStyle.Normal);
            view.TextSize = ArticleDetailConfiguration.TimeFont.Size;
        }

        /// <summary>
        /// Unlike the other text views, the author size is set explicitly in dip rather than
        /// through the TextSize property. Caps follow ShowAuthorInAllCaps.
        /// </summary>
        private void StyleArticleAuthor(TextView view)
        {
            view.SetTextColor(ArticleDetailConfiguration.AuthorColor.ToPlatformColor());
            view.SetTypeface(ArticleDetailConfiguration.AuthorFont.ToPlatformFont(), TypefaceStyle.Normal);
            view.SetTextSize(global::Android.Util.ComplexUnitType.Dip, ArticleDetailConfiguration.AuthorFont.Size);
            view.SetAllCaps(ArticleDetailConfiguration.ShowAuthorInAllCaps);
        }

        /// <summary>
        /// The source view is optional in the layout. When present, it uses the author colour with
        /// the AuthorFromFont typeface and size, in dip.
        /// </summary>
        private void StyleArticleSource(TextView view)
        {
            if (view == null)
            {
                return;
            }

            view.SetTextColor(ArticleDetailConfiguration.AuthorColor.ToPlatformColor());
            view.SetTypeface(ArticleDetailConfiguration.AuthorFromFont.ToPlatformFont(), TypefaceStyle.Normal);
            view.SetTextSize(global::Android.Util.ComplexUnitType.Dip, ArticleDetailConfiguration.AuthorFromFont.Size);
        }

        /// <summary>
        /// Sets the text and applies the read-more font, size and colour. The linked-tags title and
        /// the non-RENVOLIN related title both use this.
        /// </summary>
        private void StyleExtraTitle(TextView view, string text)
        {
            view.Text = text;
            view.Typeface = ArticleDetailConfiguration.ReadMoreFont.ToPlatformFont();
            view.TextSize = ArticleDetailConfiguration.ReadMoreFont.Size;
            view.SetTextColor(ArticleDetailConfiguration.ReadMoreColor.ToPlatformColor());
        }

        private void StyleCity(TextView view)
        {
            if (view == null)
            {
                return;
            }
            view.SetTextColor(ArticleDetailConfiguration.CityTextColor.ToPlatformColor());
            view.Typeface = ArticleDetailConfiguration.CityFont.ToPlatformFont();

            view.TextSize = ArticleDetailConfiguration.CityFont.Size;
        }

        /// <summary>
        /// Upper-cases the title and lets the tag parser build a two-colour spannable from it. If
        /// the parser returns anything other than a SpannableString, plain text in the default
        /// title colour is used. The section-header font and the item background apply in both
        /// cases.
        /// </summary>
        private void StyleRelatedTitle(TextView view, string text)
        {            
            var formattedTitle = text.ToUpper();

            if (_tagParser.CreatePlatformStringObject(formattedTitle, _pageOverviewConfiguration.DefaultItemTitleSecondaryColor, _pageOverviewConfiguration.DefaultItemTitleColor) is SpannableString spannableString)
            {
                view.TextFormatted = spannableString;
            }
            else
            {
                view.Text = formattedTitle;
                view.SetTextColor(_pageOverviewConfiguration.DefaultItemTitleColor.ToPlatformColor());
            }

            view.Typeface = _pageOverviewConfiguration.SectionHeaderTitleFont.ToPlatformFont();
            view.TextSize = _pageOverviewConfiguration.SectionHeaderTitleFont.Size;
            view.SetBackgroundColor(_pageOverviewConfiguration.DefaultItemBackgroundColor.ToPlatformColor());
        }

        /// <summary>
        /// Converts the tapped related overview item into a detail view model and opens it as a
        /// single article.
        /// </summary>
        private void OnRelatedArticleClicked(object sender, RelatedClickEventArgs e)
        {
            _navigationService.NavigateToSingleArticle(ArticleDetailController.ConvertToArticleDetailViewModel(e.RelatedArticle));
        }

        /// <summary>
        /// Returns early when the fragment has no Activity or the tag list is empty. Tags are
        /// consolidated with the cache before display, so follow states are current. The first
        /// available selector id, or Guid.Empty when there is none, is given to each legacy
        /// TagView.
        /// </summary>
        private async Task ShowTags(ArticleDetailViewModel article)
        {
            if (Activity == null || article.Tags?.Count == 0)
            {
                return;
            }

            var selectorIds = article.AvailableSelectors.Any() ? article.AvailableSelectors.Select(x => x.Value).ToArray() : null;

            // Always consolidate
            await _tagManager.ConsolidateTagsWithCache(article.Tags);

            // With the tab bar, tags go to TagContainerView, and saving is offered only when the
            // user is logged in. Without it, one TagView per tag is added to the flow layout.
            if (TabBarConfig.TabBarEnabled)
            {
                TagContainerView.Visibility = ViewStates.Visible;
                TagContainerView.CanSaveArticles = AuthController.IsAccountLoggedIn;

                Dispatcher.Invoke(() => { TagContainerView.AddTags(article.Tags); });
            }
            else
            {
                foreach (var tag in article.Tags)
                {
                    var tagView = new TagView(Activity);
                    tagView.SetTag(tag, selectorIds?.First() ?? Guid.Empty);

                    Dispatcher.Invoke(() => { LinkedTagsFlowLayout.AddView(tagView); });
                }
                LinkedTagsTextView.Visibility = ViewStates.Visible;
                LinkedTagsFlowLayout.Visibility = ViewStates.Visible;
                LinkedTagsFlowLayout.RemoveAllViews();
            }
        }

        /// <summary>
        /// Refreshes tag state on resume. After the ConfigureAwait(false) continuation, which may
        /// run off the UI thread, the container update is sent back through the dispatcher.
        /// </summary>
        private async Task UpdateTags()
        {
            if (CurrentArticle?.Tags == null)
            {
                return;
            }

            await _tagManager.ConsolidateTagsWithCache(CurrentArticle.Tags).ConfigureAwait(false);
            Dispatcher.Invoke(() => { TagContainerView.AddTags(CurrentArticle.Tags); });
        }

        /// <summary>
        /// Following needs a selector, and the first available one is used; without any selector
        /// the click does nothing. The tapped tag is toggled: a preselected tag is removed from the
        /// selector cache, and any other tag is added. The tracked event puts the tag name in the
        /// removed or the added argument position to match. The cache and tracking calls are not
        /// awaited.
        /// </summary>
        private void TagContainerViewFollowButtonClicked(object sender, TagContainerFollowClickedEventArgs e)
        {
            var selectorIds = CurrentArticle.AvailableSelectors.Any() ? CurrentArticle.AvailableSelectors.Select(x => x.Value).ToArray() : null;
            if (selectorIds == null)
            {
                return;
            }

            var currentSelectorId = selectorIds[0];
            var currentTag = CurrentArticle.Tags[e.Position];

            if (currentTag.IsPreSelected)
            {
                _tagManager.RemoveTagFromSelectorCache(currentTag, currentSelectorId).Forget();
                EventTracker.Track(DataLayerFactory.CreateTagSaveParticles("mijn-keuze", DataLayerFactory.PaalwParticlesDefaultCampaignCode, CurrentArticle.Tags[e.Position].Name, null, $"{DataLayerFactory.ArticleDetailScreenName} | {CurrentArticle.ArticleId}")).Forget();
                currentTag.IsPreSelected = false;
            }
            else
            {
                _tagManager.AddOrUpdateTagToSelectorCache(currentTag, currentSelectorId).Forget();
                EventTracker.Track(DataLayerFactory.CreateTagSaveParticles("mijn-keuze", DataLayerFactory.PaalwParticlesDefaultCampaignCode, null, CurrentArticle.Tags[e.Position].Name, $"{DataLayerFactory.ArticleDetailScreenName} | {CurrentArticle.ArticleId}")).Forget();
                currentTag.IsPreSelected = true;
            }

            // The follow item's state and the snackbar are updated on the UI thread, based on the
            // toggled IsPreSelected value.
            Dispatcher.Invoke(() =>
            {
                if (sender is TagContainerViewItem follow)
                {
                    follow.UpdateState(currentTag.IsPreSelected);
                }

                if (Activity is ICoordinatorLayoutActivity activity)
                {
                    SnackbarHelper.ShowTagSnackBar(currentTag, activity.CoordinatorLayoutContent);
                }
            });
        }

        /// <summary>
        /// Opens the tag at the tapped position of the current model's tag list. Without a tag list
        /// the click is ignored.
        /// </summary>
        private void TagContainerViewTagItemClicked(object sender, TagContainerItemClickedEventArgs e)
        {
            if (_articleDetailViewModel?.Tags == null || _articleDetailViewModel.Tags.Count < e.Position)
            {
                return;
            }

            _navigationService.NavigateToTag(_articleDetailViewModel.Tags[e.Position]);
        }

        /// <summary>
        /// Clears the list and adds one brand-specific view per related article. Each view's click
        /// handler is removed again in UnregisterRelatedViewSubscriptions. If Context is lost
        /// during the loop, the remaining articles are skipped.
        /// </summary>
        private void ShowRelatedArticles(List<ArticleOverviewItemViewModel> relatedArticles)
        {
            RelatedArticlesTextView.Visibility = ViewStates.Visible;
            RelatedArticlesLinearLayout.Visibility = ViewStates.Visible;
            RelatedArticlesLinearLayout.RemoveAllViews();

            foreach (var article in relatedArticles)
            {
                if (Context == null)
                {
                    return;
                }

                IRelatedView view;
                // The row style depends on the brand, with RENVOLIN first, then DSO, then the default
                // row.
                if (AppConfig.IsRENVOLIN)
                {
                    view = new RENVOLINRelatedView(Context);
                }
                else if (AppConfig.IsDSO)
                {
                    view = new DSORelatedView(Context);
                }
                else
                {
                    view = new DefaultRelatedView(Context);
                }
                // The article is set before UpdateUI, so the view draws from that data. It is
                // added to the list before the click handler is attached.
                view.RelatedArticle = article;
                view.UpdateUI();
                RelatedArticlesLinearLayout.AddView((View)view);
                view.RelatedClickHandler += OnRelatedArticleClicked;
            }
        }

        /// <summary>
        /// Wraps the ad in a centred, full-width RelativeLayout with an 8 dp bottom margin. With
        /// pos it is inserted at that index only when the list already has more children than pos;
        /// otherwise it is appended. Example: pos 1 with three children goes into the second slot,
        /// and pos 1 with one child is appended.
        /// </summary>
        private void InjectAdIntoRelatedArticles(View adView, int? pos = null)
        {
            if (Context == null)
            {
                return;
            }

            var parentAdContainerLayout = new RelativeLayout(Context);
            var parentLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            parentLayoutParams.SetMargins(0, 0, 0, DpiToPixelConverter.DpiToPixel(8, Context));
            parentAdContainerLayout.LayoutParameters = parentLayoutParams;
            parentAdContainerLayout.SetGravity(GravityFlags.Center);
            parentAdContainerLayout.AddView(adView);

            if (pos.HasValue && RelatedArticlesLinearLayout.ChildCount > pos.Value)
            {
                RelatedArticlesLinearLayout.AddView(parentAdContainerLayout, pos.Value);
                return;
            }
            RelatedArticlesLinearLayout.AddView(parentAdContainerLayout);
        }

        /// <summary>
        /// Only children that implement IRelatedView have handlers to remove. Injected ad wrappers
        /// are skipped. An empty or missing list returns at once.
        /// </summary>
        private void UnregisterRelatedViewSubscriptions()
        {
            if (!(RelatedArticlesLinearLayout?.ChildCount > 0))
            {
                return;
            }
            for (var i = 0; i < RelatedArticlesLinearLayout.ChildCount; i++)
            {
                if (RelatedArticlesLinearLayout.GetChildAt(i) is IRelatedView view)
                {
                    view.RelatedClickHandler -= OnRelatedArticleClicked;
                }
            }
        }

        /// <summary>
        /// Cancellation from _adRequestsCancellation, which OnDestroy cancels, is expected and swallowed. Other
        /// failures are logged so that the ads never break the article screen.
        /// </summary>
        private async Task ShowAds()
        {
            // Repeats the LoadAds guard, so any direct call gets the same loaded, not-blocked and
            // visible conditions.
            if (!ArticleLoaded || _articleDetailViewModel.BlockAds || !UserVisibleHint)
            {
                return;
            }
            try
            {
                // Plus articles take the paid path, which requests ads only for DRALEVAN. Other
                // brands show no ads on paid articles.
                if (_articleDetailViewModel.IsPlus)
                {
                    await ShowPaidArticleAds().ConfigureAwait(false);
                }
                else
                {
                    await ShowFreeArticleAds().ConfigureAwait(false);
                }
            }
            catch (Exception e) when (e is TaskCanceledException || e is OperationCanceledException) { }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private async Task ShowFreeArticleAds()
        {
            // No ad unit id means no ads. For brands other than DRALEVAN, the four slots are
            // requested one after another, and each is placed as soon as it arrives. A null result
            // leaves that container unchanged.
            string adUnitId = ArticleDetailController.Data?.BuildAdUnitId(SettingsService);
            if (string.IsNullOrEmpty(adUnitId))
            {
                return;
            }

            if (AppConfig.IsDRALEVAN)
            {
                await ShowFreeDRALEVANArticleAds(adUnitId).ConfigureAwait(false);
            }
            else
            {
                var adViewBelowIntro = await AdsService.GetAdView(
                    "mediumrectangle",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdBelowIntro.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdBelowIntro.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    AppConstants.AdConstants.ArticleDetail.AdBelowIntro.Slot,
                    true,
                    _adRequestsCancellation.Token).ConfigureAwait(false);

                if (adViewBelowIntro != null)
                {
                    Dispatcher.Invoke(() => AddOrUpdateAdView(AdContainerBelowIntro, adViewBelowIntro));
                }

                var adviewBelowArticle = await AdsService.GetAdView(
                    "rectangle",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdBelowArticle.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdBelowArticle.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    AppConstants.AdConstants.ArticleDetail.AdBelowArticle.Slot,
                    true,
                    _adRequestsCancellation.Token).ConfigureAwait(false);

                if (adviewBelowArticle != null)
                {
                    Dispatcher.Invoke(() => AddOrUpdateAdView(AdContainerBelowArticle, adviewBelowArticle));
                }

                var adViewBottomPage = await AdsService.GetAdView(
                    "advertorial",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdBottomPage.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdBottomPage.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    AppConstants.AdConstants.ArticleDetail.AdBottomPage.Slot,
                    true,
                    _adRequestsCancellation.Token).ConfigureAwait(false);

                if (adViewBottomPage != null)
                {
                    Dispatcher.Invoke(() => AddOrUpdateAdView(AdContainerBottomPage, adViewBottomPage));
                }

                var adViewBottomLigatus = await AdsService.GetAdView(
                    "ligatus",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdLigatus.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdLigatus.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    AppConstants.AdConstants.ArticleDetail.AdLigatus.Slot,
                    true,
                    _adRequestsCancellation.Token).ConfigureAwait(false);

                if (adViewBottomLigatus != null)
                {
                    Dispatcher.Invoke(() => AddOrUpdateAdView(AdContainerLigatus, adViewBottomLigatus));
                }
            }
        }

        /// <summary>
        /// Three views are requested one after another: a rectangle for below the intro, and two
        /// native ads for the related list, the first inserted at index 1 and the second appended.
        /// All three share the cancellation token, so a destroy stops the remaining requests.
        /// </summary>
        private async Task ShowFreeDRALEVANArticleAds(string adUnitId)
        {
            var adViewRectangle = await AdsService.GetAdView("mediumrectangle",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdRectangleDraleVan.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdRectangleDraleVan.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    "1",
                    true,
                    _adRequestsCancellation.Token).ConfigureAwait(false);

            var adViewNativeArticle1 = await AdsService.GetAdView("native",
                adUnitId,
                AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan1.AdSizes,
                AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan1.CustomTemplateIds,
                ArticleDetailController.Data?.DataLayer,
                "1",
                true,
                _adRequestsCancellation.Token).ConfigureAwait(false);

            var adViewNativeArticle2 = await AdsService.GetAdView("native",
                adUnitId,
                AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan2.AdSizes,
                AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan2.CustomTemplateIds,
                ArticleDetailController.Data?.DataLayer,
                "2",
                true,
                _adRequestsCancellation.Token).ConfigureAwait(false);

            // Unlike the other paths, DRALEVAN free ads are placed only if all three views arrived.
            // If any one is missing, none are shown.
            Dispatcher.Invoke(() =>
            {
                if(adViewRectangle == null || adViewNativeArticle1 == null || adViewNativeArticle2 == null)
                {
                    return;
                }

                AddOrUpdateAdView(AdContainerBelowIntro, adViewRectangle);
                AddOrUpdateRelatedArticleAdView(adViewNativeArticle1, 1);
                AddOrUpdateRelatedArticleAdView(adViewNativeArticle2);
            });
        }


        /// <summary>
        /// Only DRALEVAN requests ads on Plus articles. Here each view is placed on its own as soon
        /// as it arrives, so one missing view does not block the others.
        /// </summary>
        private async Task ShowPaidArticleAds()
        {
            string adUnitId = ArticleDetailController.Data?.BuildAdUnitId(SettingsService);
            if (string.IsNullOrEmpty(adUnitId))
            {
                return;
            }

            if (AppConfig.IsDRALEVAN)
            {
                var adViewRectangle = await AdsService.GetAdView("mediumrectangle",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdRectangleDraleVan.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdRectangleDraleVan.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    "1").ConfigureAwait(false);

                if (adViewRectangle != null)
                {
                    Dispatcher.Invoke(() =>
                    {
                        AddOrUpdateAdView(AdContainerBelowIntro, adViewRectangle);
                    });
                }

                var adViewNativeArticle1 = await AdsService.GetAdView("native",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan1.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan1.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    "1").ConfigureAwait(false);

                if (adViewNativeArticle1 != null)
                {
                    Dispatcher.Invoke(() =>
                    {
                        AddOrUpdateRelatedArticleAdView(adViewNativeArticle1, 1);
                    });
                }

                var adViewNativeArticle2 = await AdsService.GetAdView("native",
                    adUnitId,
                    AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan2.AdSizes,
                    AppConstants.AdConstants.ArticleDetail.AdRelatedArticlesDraleVan2.CustomTemplateIds,
                    ArticleDetailController.Data?.DataLayer,
                    "2").ConfigureAwait(false);

                if (adViewNativeArticle2 != null)
                {
                    Dispatcher.Invoke(() =>
                    {
                        AddOrUpdateRelatedArticleAdView(adViewNativeArticle2);
                    });
                }
            }
        }

        /// <summary>
        /// An Android view can have only one parent, so the ad is detached from any earlier
        /// container before it is added. Adding it while still attached throws. Native ads are then
        /// queued for impression counting. Disposed or null containers are skipped.
        /// </summary>
        private void AddOrUpdateAdView(AdContainerView adContainerView, View adView)
        {
            try
            {
                if (adView == null || adContainerView.IsDisposedOrNull())
                {
                    return;
                }

                (adView.Parent as ViewGroup)?.RemoveView(adView);

                adContainerView?.AddAdView(adView);
                if (adView is INativeAd)
                {
                    _unseenNativeAds.Add((INativeAd)adView);
                }
            }
            catch (Exception e) when (e is TaskCanceledException || e is OperationCanceledException) { }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }
        /// <summary>
        /// Follows the same detach, insert and queue steps as AddOrUpdateAdView, but places the ad
        /// among the related articles at the optional position.
        /// </summary>
        private void AddOrUpdateRelatedArticleAdView(View adView, int? pos = null)
        {
            try
            {
                if (adView == null)
                {
                    return;
                }

                (adView.Parent as ViewGroup)?.RemoveView(adView);

                InjectAdIntoRelatedArticles(adView, pos);
                if (adView is INativeAd)
                {
                    _unseenNativeAds.Add((INativeAd)adView);
                }
            }
            catch (Exception e) when (e is TaskCanceledException || e is OperationCanceledException) { }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Iterates over a copy because matched ads are removed from _unseenNativeAds inside the
        /// loop, and changing a List&lt;T&gt; while enumerating it throws. GetLocalVisibleRect
        /// returns true when any part of the view is on screen. Each ad then records its impression
        /// once.
        /// </summary>
        private void CheckUnseenNativeAdsForImpressions()
        {
            var localVisibleRect = new Rect();
            foreach (var nativeAd in new List<INativeAd>(_unseenNativeAds))
            {
                if (((nativeAd as View).GetLocalVisibleRect(localVisibleRect)))
                {
                    nativeAd.RecordImpression();
                    _unseenNativeAds.Remove(nativeAd);
                }
            }
        }

        private void ShowOrHideSoftPorousBanner()
        {
            if (SoftPorousView == null || SoftPorousBanner == null)
            {
                return;
            }

            //For dynamic banner height calculation, we need to determine if the soft porous view is visible.
            var localVisibleRect = new Rect();
            // If the view is on screen, or has already scrolled past the top (negative Top), the
            // banner is moved by Move(true). Before the view is reached, the argument is false.
            var isVisible = SoftPorousView.GetLocalVisibleRect(localVisibleRect);
            SoftPorousBanner?.Move(isVisible || localVisibleRect.Top < 0);
        }
        /// <summary>
        /// An image counts only when both the current image and its URL are non-null. An empty URL
        /// string still counts.
        /// </summary>
        private static bool HasImage(ArticleDetailViewModel article)
        {
            return article.CurrentImage != null && article.CurrentImage.ImageUrl != null;
        }

        /// <summary>
        /// Does nothing until the article is loaded and the page is visible. It records the view
        /// and the read URI. It then removes "campaign_id" from the data layer, so later tracking
        /// of the same data no longer carries it.
        /// </summary>
        private void TrackView()
        {
            if (!ArticleLoaded || !UserVisibleHint)
            {
                return;
            }

            _viewTracker.TrackView(ArticleDetailController.Data);
            _readCounter.TrackRead(ArticleDetailController.Data.ArticleReadUri);
            ArticleDetailController.Data.DataLayer.Remove("campaign_id");

            PushTagBuilder tags = new PushTagBuilder();
            // App.TemporaryReadCounter is static and is pre-incremented, so the count spans every
            // article in the app. A counter at 4 sends 5 with the push tags.
            tags.PutInt("temporaryReadCounter", ++App.TemporaryReadCounter);
            _pushNotifications.SendTags(tags);
        }

        /// <summary>
        /// The source view is optional. An empty source hides it. Otherwise the ArticleSourceName
        /// word is shown directly followed by the source.
        /// </summary>
        private void SetSource(ArticleDetailViewModel article)
        {
            if (ArticleSourceTextView == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(article.Source))
            {
                ArticleSourceTextView.Visibility = ViewStates.Gone;
                return;
            }
            ArticleSourceTextView.Visibility = ViewStates.Visible;
            ArticleSourceTextView.Text = SettingsService.GetWord(WordIdentifier.ArticleSourceName) + article.Source;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the lifetime scope releases the disposable services it resolved before the
            // base fragment is disposed.
            LifetimeScope?.Dispose();
            base.Dispose(disposing);
        }        
    }
}
