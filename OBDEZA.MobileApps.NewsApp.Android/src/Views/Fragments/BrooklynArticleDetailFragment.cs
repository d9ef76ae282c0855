/*
 * Shows one article in a fragment. The article arrives as JSON in the fragment arguments and is
 * handed to ArticleDetailContainerController. When the controller raises DataLoaded with a body,
 * the article is rendered into a CSS-styled web view, followed by tags, related articles, a
 * sales-entry line, ads and the paywall or porous views its status calls for. The constructor
 * resolves services from a child Autofac scope, OnCreateView wires the views, OnActivityCreated
 * passes the article to the controller, and OnResume registers handlers and then renders or
 * fetches. The _articleLoaded flag and UserVisibleHint gate tracking, ads and walls, while scroll
 * events drive ad impressions, banners and the modal wall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Autofac;
using AndroidX.Fragment.App;
using AndroidX.Core.Text;
using OBDEZA.MobileApps.Components.Android.Authentication;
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
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Cxense;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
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
using OBDEZA.MobileApps.Utilities.Interfaces;
using AppConstants = OBDEZA.MobileApps.NewsApp.AppConstants;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class BrooklynArticleDetailFragment : Fragment, ITrackableView, IArticleFragment
    {
        /// <summary>
        /// Argument key under which the serialized article JSON is stored; CurrentArticle reads it
        /// the first time it is needed.
        /// </summary>
        public const string KeyArticleDetail = "com.valnerio.brooklynarticledetail";

        /// <summary>
        /// One request code is shared by the metering and login activities, and OnActivityResult
        /// ignores results that carry any other code.
        /// </summary>
        private const int ArticleDetailPaywallKey = 100;
        /// <summary>
        /// Child scope of App.Container; every service below is resolved from it, and Dispose
        /// disposes it together with the fragment.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;
        private readonly ArticleDetailContainerController _articleDetailController;
        private readonly IArticleDetailConfiguration _articleDetailConfiguration;
        private readonly IAuthenticationController _authenticationController;
        private readonly IJsonParser _jsonParser;
        private readonly IPushNotifications _pushNotifications;
        private readonly IViewTracker _viewTracker;
        private readonly IBrandConfig _brandConfig;
        private readonly ISettingsService _settingsService;
        private readonly IReadCounter _readCounter;
        private readonly ILocalBrooklynAssets _brooklynAssets;
        private readonly IFileSystem _fileSystem;
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly IAppConfig _appConfig;
        private readonly IAdsService<View> _adsService;
        /// <summary>
        /// Native ads that ShowAds has placed but that have not yet been on screen;
        /// CheckUnseenNativeAdsForImpressions records each one's impression and then drops it.
        /// </summary>
        private readonly List<INativeAd> _unseenNativeAds;
        private readonly ITagManager _tagManager;
        private readonly IEventTracker _eventTracker;
        private readonly IPlatformLoginProvider _loginProvider;
        private readonly IPlatformMeteringProvider _meteringProvider;
        private readonly ICxenseService _cxenseService;
        private readonly ITranslate _translate;
        private readonly IGDPRService _gdprService;
        private readonly HtmlCssConfiguration _htmlCssConfiguration;
        private readonly NavigationService _navigationService;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        /// <summary>
        /// Read once in the constructor and passed to every LoadContent call on the article web
        /// view.
        /// </summary>
        private readonly string _prerollUrl;
        private IGDPRUserContractService _gdprUserContractService;
        /// <summary>
        /// Set by a successful login result so that the next OnResume fetches the article again
        /// instead of rendering the body it already has.
        /// </summary>
        private bool _articleNeedsReload;

        private ArticleDetailViewModel _articleDetailViewModel;
        private SocialStickyBarView _socialShareView;
        private BounceScrollView _scrollView;
        private CssStyledWebView _webView;
        private Apmem.FlowLayout _tagFlowLayout;
        private TextView _relatedArticlesTextView;
        private TextView _tagTitle;
        private LinkHandlerWebViewClient _linkHandlerClient;
        private BrooklynArticleJavascriptBridge _brooklynArticleJavascriptBridge;
        /// <summary>
        /// Both segment fields are filled once, lazily, by GetSalesEntry and then reused by
        /// SalesEntryOnClick; until then _userSegment holds the enum's default value.
        /// </summary>
        private bool _userSegmentLoaded;
        private SegmentType _userSegment;
        private ExtendedWebView _inlineWallWebView;
        private AdContainerView _adContainerBottomPage;
        private LinearLayout _relatedArticlesLinearLayout;
        private TagContainerView _tagContainerView;
        private SoftPorousBanner _softPorousBanner;
        private SoftPorousView _softPorousView;
        private SoftPorousTopBanner _softPorousTopBanner;
        private TextView _plusReminderTextView;
        /// <summary>
        /// Set by OnFullArticleLoaded and cleared by a login result or OnDestroyView; TrackView,
        /// LoadAds, both walls and the sales-entry click do nothing while it is false.
        /// </summary>
        private bool _articleLoaded;
        private bool _shareViewShown;
        /// <summary>
        /// ShowTagContainer only sets this on its first call and shows the container on a later
        /// call, so the tags appear once both the tag list and the web page are ready.
        /// </summary>
        private bool _showTagsAllowed;
        /// <summary>
        /// Together with _porousShownBefore, this keeps each modal wall from opening more than once
        /// per fragment instance.
        /// </summary>
        private bool _loginModalShownBefore;
        private bool _porousShownBefore;
        /// <summary>
        /// Set by the first ShowModalWall call that passes its gates and never cleared in this
        /// class, so scrolling triggers the modal wall path at most once.
        /// </summary>
        private bool _shouldLoadWall;
        /// <summary>
        /// Consumed by OnFullArticleLoaded, which resets the view tracker's event flag so that the
        /// reloaded article is tracked as a new view.
        /// </summary>
        private bool _trackingShouldFireAfterArticleReload;
        /// <summary>
        /// Keeps SetupInlineWall from loading the wall twice; RefreshWithFullData clears it so that
        /// each new render can set the wall up again.
        /// </summary>
        private bool _loadedInline;
        /// <summary>
        /// Makes the soft porous unlock fetch one-shot; LoadSoftPorousArticle sets it before
        /// fetching.
        /// </summary>
        private bool _softPorousArticleLoaded;

        /// <summary>
        /// On first read this parses the JSON from Arguments, so Arguments must already hold
        /// KeyArticleDetail. After a load, OnFullArticleLoaded replaces the value with the
        /// controller's Data.
        /// </summary>
        public ArticleDetailViewModel CurrentArticle
        {
            get
            {
                if (_articleDetailViewModel == null)
                {
                    var articleString = Arguments.GetString(KeyArticleDetail);
                    _articleDetailViewModel = _jsonParser.ParseJson<ArticleDetailViewModel>(articleString);
                }

                return _articleDetailViewModel;
            }

            private set => _articleDetailViewModel = value;
        }

        public IViewTracker ViewTracker => _viewTracker;

        public bool DisableTrackingForOneRequest { get; set; } = false;

        /// <summary>
        /// On becoming visible, the setter tries the inline wall and the soft porous unlock. For
        /// either value it then resets the track flag and calls TrackView and LoadAds, both of
        /// which return early unless the article is loaded and visible.
        /// </summary>
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                if (value)
                {
                    SetupInlineWall(CurrentArticle).Forget();
                    if (ShouldLoadSoftPorousArticle) LoadSoftPorousArticle();
                }

                _viewTracker.ResetTrackEventFlag();
                TrackView();
                LoadAds();
            }
        }

        private string DocumentsPath => System.IO.Path.Combine(_fileSystem.TempDirectory, "Assets");

        #region Properties - Views

        /// <summary>
        /// Each of these view properties looks its view up in InflatedView on first access and
        /// caches it. They must not be read before OnCreateView sets InflatedView, and
        /// OnDestroyView clears their fields.
        /// </summary>
        private ExtendedWebView InlineWallWebView => _inlineWallWebView ?? (_inlineWallWebView = InflatedView.FindViewById<ExtendedWebView>(Resource.Id.newsApp_inlineWall));

        private AdContainerView AdContainerBottomPage => _adContainerBottomPage ?? (_adContainerBottomPage = InflatedView.FindViewById<AdContainerView>(Resource.Id.newsApp_articleDetailFragment_AdContainerBottomPage));

        private LinearLayout RelatedArticlesLinearLayout => _relatedArticlesLinearLayout ?? (_relatedArticlesLinearLayout = InflatedView.FindViewById<LinearLayout>(Resource.Id.newsApp_articleDetailFragment_relatedArticlesLayout));

        private TagContainerView TagContainerView => _tagContainerView ?? (_tagContainerView = InflatedView.FindViewById<TagContainerView>(Resource.Id.detailTagsContainer));

        private SoftPorousBanner SoftPorousBanner => _softPorousBanner ?? (_softPorousBanner = InflatedView.FindViewById<SoftPorousBanner>(Resource.Id.newsApp_softPorousBanner));

        private SoftPorousView SoftPorousView => _softPorousView ?? (_softPorousView = InflatedView.FindViewById<SoftPorousView>(Resource.Id.detailSoftPorousView));

        protected SoftPorousTopBanner SoftPorousTopBanner => _softPorousTopBanner ?? (_softPorousTopBanner = InflatedView.FindViewById<SoftPorousTopBanner>(Resource.Id.softPorousTopBanner));

        private TextView PlusReminderTextView => _plusReminderTextView ?? (_plusReminderTextView = InflatedView.FindViewById<TextView>(Resource.Id.articleDetailPlusIndication));

        private View InflatedView { get; set; }

        /// <summary>
        /// All four conditions must hold. Because _softPorousArticleLoaded is set when the unlock
        /// fetch starts, this becomes false after the first fetch, so the unlock runs once.
        /// </summary>
        private bool ShouldLoadSoftPorousArticle => _authenticationController.PorousType == PorousType.SoftPorous
                                                    && _articleLoaded && UserVisibleHint
                                                    && !_softPorousArticleLoaded;

        #endregion

        /// <summary>
        /// The constructor resolves every dependency from the child scope. It also builds the web
        /// view's CSS configuration from the body font name, its rem size, and the body and
        /// background colors converted to hex strings.
        /// </summary>
        public BrooklynArticleDetailFragment()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _articleDetailController = _lifetimeScope.Resolve<ArticleDetailContainerController>();
            _authenticationController = _lifetimeScope.Resolve<IAuthenticationController>();
            _jsonParser = _lifetimeScope.Resolve<IJsonParser>();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _articleDetailConfiguration = _lifetimeScope.Resolve<IArticleDetailConfiguration>();
            _brandConfig = _lifetimeScope.Resolve<IBrandConfig>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _readCounter = _lifetimeScope.Resolve<IReadCounter>();
            _brooklynAssets = _lifetimeScope.Resolve<ILocalBrooklynAssets>();
            _fileSystem = _lifetimeScope.Resolve<IFileSystem>();
            _dispatcher = _lifetimeScope.Resolve<IDispatchOnUIThread>();
            _appConfig = _lifetimeScope.Resolve<IAppConfig>();
            _pushNotifications = _lifetimeScope.Resolve<IPushNotifications>();
            _loginProvider = _lifetimeScope.Resolve<IPlatformLoginProvider>();
            _meteringProvider = _lifetimeScope.Resolve<IPlatformMeteringProvider>();
            _tagManager = _lifetimeScope.Resolve<ITagManager>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _gdprUserContractService = _lifetimeScope.Resolve<IGDPRUserContractService>();
            _adsService = _lifetimeScope.Resolve<IAdsService<View>>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _gdprService = _lifetimeScope.Resolve<IGDPRService>();
            _cxenseService = _lifetimeScope.Resolve<ICxenseService>();
            _translate = _lifetimeScope.Resolve<ITranslate>();
            _unseenNativeAds = new List<INativeAd>();
            // Built once and reused for every article render in this fragment.
            _htmlCssConfiguration = new HtmlCssConfiguration(_articleDetailConfiguration.BodyFont.Name,
                                                             _articleDetailConfiguration.BodyFont.FontRemSizeForFont(),
                                                             ColorConverter.HexFromRGB(_articleDetailConfiguration.BodyColor),
                                                             ColorConverter.HexFromRGB(_articleDetailConfiguration.BackgroundColor));
            _prerollUrl = _settingsService.GetSetting<string>(SettingIdentifier.PrerollUrl);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            InflatedView = inflater.Inflate(Resource.Layout.newsApp_fragment_articledetail, container, false);

            // The bridge is exposed to the page's JavaScript under the name App, and it raises the
            // scroll-to and open-gallery events handled below; OnDestroyView removes it under the
            // same name before destroying the web view.
            _brooklynArticleJavascriptBridge = new BrooklynArticleJavascriptBridge();
            // Link clicks inside the article go through this client, which also raises
            // FinishedLoadingEvent, one of the two calls ShowTagContainer needs.
            _linkHandlerClient = new LinkHandlerWebViewClient(_navigationService, _gdprService);
            _webView = InflatedView.FindViewById<CssStyledWebView>(Resource.Id.newsApp_articledetail_webview);
            _webView.SetWebChromeClient(new WebChromeClient());
            _webView.SetWebViewClient(_linkHandlerClient);
            _webView.AddJavascriptInterface(_brooklynArticleJavascriptBridge, "App");
            _webView.SetBackgroundColor(_articleDetailConfiguration.BackgroundColor.ToPlatformColor());
            _webView.SetAppWebPreferences();
            _socialShareView = InflatedView.FindViewById<SocialStickyBarView>(Resource.Id.newsApp_articledetail_socialShareView);
            _scrollView = InflatedView.FindViewById<BounceScrollView>(Resource.Id.newsApp_articledetail_scrollview);
            _tagFlowLayout = InflatedView.FindViewById<Apmem.FlowLayout>(Resource.Id.newsApp_articledetail_flowlayout_tags);
            _relatedArticlesTextView = InflatedView.FindViewById<TextView>(Resource.Id.newsApp_articleDetailFragment_relatedArticlesText);
            _tagTitle = InflatedView.FindViewById<TextView>(Resource.Id.tags_title);

            // StyleExtraTitle upper-cases these titles and applies the ReadMore font, size and
            // color.
            StyleExtraTitle(_relatedArticlesTextView, _settingsService.GetWord(WordIdentifier.ArticleDetail_RelatedTitle));
            StyleExtraTitle(_tagTitle, _settingsService.GetWord(WordIdentifier.Tags_Title));

            FetchAndStyleSalesEntry();

            return InflatedView;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Must run after the view exists and before OnResume, which relies on the controller
            // already holding the article.
            SetInitialData();
        }

        private void SetInitialData()
        {
            // Reading CurrentArticle here is usually what triggers parsing of the argument JSON.
            _articleDetailController.ArticleBase = CurrentArticle;
        }

        /// <summary>
        /// Handlers are removed before they are added, so repeated resumes never subscribe twice.
        /// After that, one of three things happens: a reload requested by a login result fetches
        /// the article, an unrendered article that already has a body renders directly, or an
        /// article without a body is fetched and rendered when DataLoaded fires.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            UnregisterEvents();
            RegisterEvents();

            if (_articleNeedsReload)
            {
                _articleDetailController.LoadData(CurrentArticle.ArticleId);
                _articleNeedsReload = false;
            }
            else if (!_articleLoaded)
            {
                if (!string.IsNullOrEmpty(CurrentArticle.Body))
                    OnFullArticleLoaded();
                else
                {
                    _articleDetailController.LoadData(CurrentArticle.ArticleId);
                }
            }
        }

        /// <summary>
        /// DataLoaded is subscribed here, before any resume, and removed first so the same handler
        /// is never attached twice. UnregisterEvents removes it again, so no DataLoaded handler is
        /// attached while the fragment is paused or detached.
        /// </summary>
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            _articleDetailController.DataLoaded -= FullArticleLoaded;
            _articleDetailController.DataLoaded += FullArticleLoaded;
        }

        public override void OnDetach()
        {
            UnregisterEvents();
            base.OnDetach();
        }

        public override void OnPause()
        {
            UnregisterEvents();
            base.OnPause();
        }

        public override void OnDestroyView()
        {
            // RefreshWithFullData also stops both traces when it ends; stopping them here covers a
            // view torn down before that happens.
            Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.ArticleDetailLoadingTime);
            Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.ArticleDetailLoadingBodyTime);
            _webView.RemoveJavascriptInterface("App");
            _webView.Destroy();
            // The native ads in this list belong to the layout being destroyed.
            _unseenNativeAds.Clear();
            // Removes the click handlers that ShowRelatedArticles attached to the related article
            // views.
            UnregisterRelatedViewSubscriptions();

            base.OnDestroyView();
            // Cleared afterwards so the view properties look their views up again in the next
            // inflated layout.
            PlusReminderTextView?.Dispose();
            _plusReminderTextView = null;
            _inlineWallWebView = null;
            _adContainerBottomPage = null;
            _relatedArticlesLinearLayout = null;
            _tagContainerView = null;
            _softPorousBanner = null;
            _softPorousView = null;
            _softPorousTopBanner = null;
            // The next inflated view has an empty web view, so OnResume must render the article
            // again.
            _articleLoaded = false;
        }

        /// <summary>
        /// MeteringActivity and the login activities report back here. A metering confirmation only
        /// flags tracking for the next load. A login success resets the tracker, marks the article
        /// as unrendered, hides the inline wall and leaves the refetch to OnResume.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (data == null || requestCode != ArticleDetailPaywallKey)
                return;

            if(data.GetBooleanExtra("com.valnerio.mobileapps.newsapp.METERING_CONFIRM", false))
            {
                _trackingShouldFireAfterArticleReload = true;
            }

            if (data.GetBooleanExtra("com.valnerio.loginactivity.succeeded", false))
            {
                _viewTracker.ResetTrackEventFlag();
                _articleLoaded = false;
                _articleNeedsReload = true;
                InlineWallWebView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Returns early unless the article is rendered, the page is visible and the fragment has a
        /// Context. Otherwise it tracks the view and the read, then increments the static
        /// App.TemporaryReadCounter and pushes it as a tag; for example, a counter at 4 becomes 5,
        /// and 5 is what gets sent.
        /// </summary>
        public void TrackView()
        {
            if (!_articleLoaded || !UserVisibleHint || Context == null)
                return;

            _viewTracker.TrackView(_articleDetailController.Data).Forget();
            _readCounter.TrackRead(_articleDetailController.Data.ArticleReadUri);

            var pushTagBuilder = new PushTagBuilder();
            pushTagBuilder.PutInt("temporaryReadCounter", ++App.TemporaryReadCounter);
            _pushNotifications.SendTags(pushTagBuilder);
        }

        /// <summary>
        /// Mirrors RegisterEvents. Removing a handler that is not attached has no effect, so this
        /// is harmless on the first resume. The tag container handlers are touched only when the
        /// tab bar is enabled, matching where they are added.
        /// </summary>
        private void UnregisterEvents()
        {
            if(TabBarConfig.TabBarEnabled)
            {
                TagContainerView.FollowButtonClicked -= TagContainerViewFollowButtonClicked;
                TagContainerView.TagItemClicked -= TagContainerViewTagItemClicked;
            }

            if (SoftPorousBanner != null) SoftPorousBanner.Click -= SoftPorousBannerOnClick;
            if (SoftPorousView != null) SoftPorousView.ButtonActionClicked -= ButtonActionOnClick;

            PlusReminderTextView.Click -= SalesEntryOnClick;
            _loginProvider.OpenInAppBrowser -= ShowLogin;
            _meteringProvider.Confirm -= MeteringProviderOnConfirm;
            _scrollView.OnScrolledEvent -= FilterScrollViewEvent;
            _articleDetailController.DataLoaded -= FullArticleLoaded;
            _brooklynArticleJavascriptBridge.HandleScrollTo -= BrooklynArticleJavascriptBridgeHandleScrollTo;
            _brooklynArticleJavascriptBridge.HandleOpenGallery -= BrooklynArticleJavascriptBridgeHandleOpenGallery;
            _linkHandlerClient.FinishedLoadingEvent -= WebViewOnFinishedLoadingEvent;

            if (SoftPorousBanner != null) SoftPorousBanner.Click -= SoftPorousBannerOnClick;
        }

        /// <summary>
        /// With the tab bar enabled, every resume also re-consolidates the article's tags with the
        /// tag manager cache and re-adds them to the container.
        /// </summary>
        private void RegisterEvents()
        {
            if(TabBarConfig.TabBarEnabled)
            {
                TagContainerView.FollowButtonClicked += TagContainerViewFollowButtonClicked;
                TagContainerView.TagItemClicked += TagContainerViewTagItemClicked;
                UpdateTags().Forget();
            }

            if (SoftPorousBanner != null) SoftPorousBanner.Click += SoftPorousBannerOnClick;
            if (SoftPorousView != null) SoftPorousView.ButtonActionClicked += ButtonActionOnClick;

            PlusReminderTextView.Click += SalesEntryOnClick;
            _loginProvider.OpenInAppBrowser += ShowLogin;
            _meteringProvider.Confirm += MeteringProviderOnConfirm;
            _scrollView.OnScrolledEvent += FilterScrollViewEvent;
            _articleDetailController.DataLoaded += FullArticleLoaded;
            _brooklynArticleJavascriptBridge.HandleScrollTo += BrooklynArticleJavascriptBridgeHandleScrollTo;
            _brooklynArticleJavascriptBridge.HandleOpenGallery += BrooklynArticleJavascriptBridgeHandleOpenGallery;
            _linkHandlerClient.FinishedLoadingEvent += WebViewOnFinishedLoadingEvent;
        }

        /// <summary>
        /// Asks the controller to unlock on the next fetch and refetches. The resulting DataLoaded
        /// reaches OnFullArticleLoaded, which sees _trackingShouldFireAfterArticleReload and resets
        /// the tracker so the unlocked article is tracked again.
        /// </summary>
        private void MeteringProviderOnConfirm(object sender, EventArgs e)
        {
            _articleDetailController.ShouldUnlockArticleOnNextFetch = true;
            _articleDetailController.LoadData(_articleDetailController.Data.ArticleId);
            _trackingShouldFireAfterArticleReload = true;
        }

        #region HandlerMethods

        /// <summary>
        /// The page reports its target in dp relative to the top of the web view. The code converts
        /// it to pixels and adds the heights of every sibling above the web view in the scroll
        /// view's first child. For example, 100 dp at density 2 gives 200 px, and headers of 300
        /// and 150 px above the web view give 650.
        /// </summary>
        private void BrooklynArticleJavascriptBridgeHandleScrollTo(object sender, BrooklynBridgeHandleScrollEventArgs e)
        {
            var targetY = e.TargetY.DpiToPixel(Context);

            if (_scrollView == null || _scrollView.ChildCount <= 0) return;
            var linearLayout = _scrollView.GetChildAt(0) as ViewGroup;
            if (linearLayout != null)
            {
                // If the web view is not a child of this group, IndexOfChild returns -1 and no
                // heights are added.
                for (var i = 0; i < linearLayout.IndexOfChild(_webView); i++)
                {
                    targetY += linearLayout.GetChildAt(i).Height;
                }
            }

            _scrollView.SmoothScrollTo(e.TargetX, targetY);
        }

        private void WebViewOnFinishedLoadingEvent(object sender, EventArgs e)
        {
            // One of the two calls ShowTagContainer needs before it shows the tags; ShowTags
            // supplies the other.
            ShowTagContainer();
        }

        /// <summary>
        /// For an article whose status is neither Full nor FullWithHeader, the controller's view
        /// model is cut down to its first image before navigating. The gallery itself comes from
        /// the JSON the page sent.
        /// </summary>
        private void BrooklynArticleJavascriptBridgeHandleOpenGallery(object sender, BrooklynBridgeOpenGalleryEventArgs e)
        {
            var viewModel = _articleDetailController.Data;

            if (viewModel.ArticleStatus != ArticleDetailStatus.Full && viewModel.ArticleStatus != ArticleDetailStatus.FullWithHeader)
            {
                // GetRange(0, 1) changes _articleDetailController.Data itself, not a copy of it.
                if ((viewModel.Images?.Count ?? 0) > 1)
                    viewModel.Images = viewModel.Images.GetRange(0, 1);
            }

            _navigationService.NavigateToImagePager(viewModel, _jsonParser.ParseJson<ImageViewModel[]>(e.JsonGallery));
        }

        private void SoftPorousBannerOnClick(object sender, EventArgs e)
        {
            // Opens the soft porous page for this article with a right-in, left-out slide.
            _navigationService.NavigateToWithAnimation(
                NewsApp.Navigation.NavigationPage.SoftPorous, 
                CurrentArticle.ArticleId, 
                enterAnim: Resource.Animation.newsApp_right_in, 
                exitAnim: Resource.Animation.newsApp_left_out);
        }

        /// <summary>
        /// Nothing happens when the ConnectionUrl setting is empty. Otherwise the URL opens outside
        /// the app, and the click is tracked with the article id.
        /// </summary>
        private void ButtonActionOnClick(object sender, EventArgs e)
        {
            var url = _settingsService.GetSetting<string>(SettingIdentifier.ConnectionUrl);
            if (string.IsNullOrEmpty(url))
                return;

            _navigationService.NavigateToWebpageExternal(url);
            _eventTracker.Track(_dataLayerFactory.CreateSoftPorousActionClickDataLayer(CurrentArticle.ArticleId));
        }

        /// <summary>
        /// The URL depends on the user segment cached by GetSalesEntry and on whether the article
        /// is not a Plus article; clicks before the article renders are ignored.
        /// </summary>
        private void SalesEntryOnClick(object sender, EventArgs e)
        {
            if (!_articleLoaded) return;

            var url = _translate.UrlForSegmentType(_userSegment, !_articleDetailViewModel.IsPlus);

            if (string.IsNullOrEmpty(url))
                return;

            _navigationService.NavigateToWebpageExternal(url);
        }

        /// <summary>
        /// Every scroll event checks native ad impressions, moves the soft porous banner and shows
        /// the legacy share bar once the scroll position passes 0. Past
        /// DroidConstants.ScrollOffsetToShowAuthModal, it also tries the modal wall.
        /// </summary>
        private void FilterScrollViewEvent(object sender, ScrolledEventArgs args)
        {
            CheckUnseenNativeAdsForImpressions();
            ShowOrHideSoftPorousBanner();
            SwitchLegacySocialShareView(args.Y > 0);

            if (args.Y > DroidConstants.ScrollOffsetToShowAuthModal)
                OnArticleScrolledToSpecificOffset();
        }

        /// <summary>
        /// Applies only when the tab bar is disabled, and only when the requested state differs
        /// from the current one. The bar is shown only after RefreshWithFullData has set its
        /// ArticleUrl; hiding slides it down by its own height and fades it out.
        /// </summary>
        private void SwitchLegacySocialShareView(bool shouldShow)
        {
            if (TabBarConfig.TabBarEnabled || _shareViewShown == shouldShow)
                return;

            if (shouldShow && !string.IsNullOrEmpty(_socialShareView.ArticleUrl))
            {
                _socialShareView.Animate()
                                .TranslationY(0)
                                .Alpha(1);
                _shareViewShown = true;
                _socialShareView.Visibility = ViewStates.Visible;
            }
            else
            {
                _socialShareView.Animate()
                                .TranslationY(_socialShareView.Height)
                                .Alpha(0);
                _shareViewShown = false;
            }
        }

        /// <summary>
        /// Ignores events with no args, no body or no Activity. Any exception is logged here so
        /// that it does not propagate back into the controller that raised the event.
        /// </summary>
        private void FullArticleLoaded(object sender, DataLoadedEventArgs<ArticleDetailViewModel> args)
        {
            try
            {
                if (args == null || args.Data?.Body == null || Activity == null) return;

                OnFullArticleLoaded();
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// When a soft porous unlock is due, this only starts the unlock fetch and returns; that
        /// fetch's DataLoaded calls this again with the unlock already marked, so the article
        /// renders then. The finally block stops both loading traces on every path, including the
        /// early return and any exception.
        /// </summary>
        private async Task RefreshWithFullData()
        {
            try
            {
                if (ShouldLoadSoftPorousArticle)
                {
                    LoadSoftPorousArticle();
                    return;
                }

                // Standard templates load against the site's domain URL. Other templates first
                // have their body rewritten by BodyWithLocalFiles and then load with the local
                // assets folder as the base.
                if (CurrentArticle.TemplateType == TemplateType.Standard)
                {
                    _webView.LoadContent(
                        CurrentArticle.Body, 
                        _appConfig.DomainURL, 
                        _brandConfig.CDNURL, 
                        _htmlCssConfiguration, 
                        _prerollUrl, 
                        _gdprUserContractService
                    );
                }
                else
                {
                    var bodyWithLocalFiles = await _brooklynAssets.BodyWithLocalFiles(CurrentArticle.Body);
                    _webView.LoadContent(
                        bodyWithLocalFiles, 
                        "file://" + DocumentsPath, 
                        _brandConfig.CDNURL, 
                        _htmlCssConfiguration, 
                        _prerollUrl, 
                        _gdprUserContractService
                    );
                }

                // ShowTags runs its own asynchronous work and logs its own errors.
                if (CurrentArticle?.Tags != null && CurrentArticle?.Tags?.Count > 0)
                    ShowTags(CurrentArticle);

                if (CurrentArticle.RelatedArticles != null && CurrentArticle.RelatedArticles.Count > 0)
                    ShowRelatedArticles(CurrentArticle.RelatedArticles);

                // Setting ArticleUrl is what allows SwitchLegacySocialShareView to show the share
                // bar.
                _socialShareView.ArticleUrl = CurrentArticle.ArticleWebUri;
                _socialShareView.ArticleTitle = CurrentArticle.Title;

                // Runs again now that _articleDetailViewModel is set, so GetSalesEntry returns
                // real text this time.
                FetchAndStyleSalesEntry();

                // Cleared so that RenderPorousViews can set up the inline wall for the status of
                // the article just rendered.
                _loadedInline = false;

                RenderPorousViews();
            }
            finally
            {
                Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.ArticleDetailLoadingTime);
                Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.ArticleDetailLoadingBodyTime);
            }
        }

        /// <summary>
        /// The order matters. _articleLoaded is set first because LoadAds and TrackView return
        /// while it is false, and CurrentArticle is switched to the controller's data before the
        /// render reads it. The render is dispatched to the UI thread, while tracking runs on a
        /// thread-pool task that first consumes the reload tracking flag.
        /// </summary>
        private void OnFullArticleLoaded()
        {
            try
            {
                _articleLoaded = true;
                CurrentArticle = _articleDetailController.Data;
                LoadAds();
                _dispatcher.Invoke(() => RefreshWithFullData());

                Task.Run(
                    () =>
                    {
                        if (_trackingShouldFireAfterArticleReload)
                        {
                            _viewTracker.ResetTrackEventFlag();
                            _trackingShouldFireAfterArticleReload = false;
                        }
                        TrackView();
                    });
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// FullWithHeader shows the three soft porous views and tracks a soft porous view event.
        /// Translated and Available hide them, show the inline wall and set it up. Every other
        /// status, including Full, hides all four.
        /// </summary>
        private void RenderPorousViews()
        {
            switch (CurrentArticle.ArticleStatus)
            {
                case ArticleDetailStatus.FullWithHeader:
                    InlineWallWebView.Visibility = ViewStates.Gone;
                    SoftPorousBanner.Visibility = ViewStates.Visible;
                    SoftPorousView.Visibility = ViewStates.Visible;
                    SoftPorousTopBanner.Visibility = ViewStates.Visible;
                    _eventTracker.Track(_dataLayerFactory.CreateSoftPorousViewDataLayer(CurrentArticle.ArticleId));
                    break;
                case ArticleDetailStatus.Translated:
                case ArticleDetailStatus.Available:
                    InlineWallWebView.Visibility = ViewStates.Visible;
                    SoftPorousBanner.Visibility = ViewStates.Gone;
                    SoftPorousView.Visibility = ViewStates.Gone;
                    SoftPorousTopBanner.Visibility = ViewStates.Gone;
                    SetupInlineWall(CurrentArticle).Forget();
                    break;
                default:
                    InlineWallWebView.Visibility = ViewStates.Gone;
                    SoftPorousBanner.Visibility = ViewStates.Gone;
                    SoftPorousView.Visibility = ViewStates.Gone;
                    SoftPorousTopBanner.Visibility = ViewStates.Gone;
                    break;
            }
        }

        /// <summary>
        /// The guard makes this a no-op after the first call. _softPorousArticleLoaded is set
        /// before fetching so that the DataLoaded from this fetch renders the article instead of
        /// fetching again.
        /// </summary>
        private void LoadSoftPorousArticle()
        {
            if (!ShouldLoadSoftPorousArticle)
                return;

            _softPorousArticleLoaded = true;
            _articleDetailController.ShouldUnlockArticleOnNextFetch = true;
            _articleDetailController.LoadData(CurrentArticle.ArticleId);
        }

        #endregion

        #region LoadingPaywall

        /// <summary>
        /// Returns unless the wall is not yet set up, the page is visible, the article is loaded
        /// and its status is not fully unlocked. In DRALEVAN with super secret mode, the wall is
        /// hidden instead. _loadedInline is set before the awaits, so a second caller arriving
        /// meanwhile returns early.
        /// </summary>
        private async Task SetupInlineWall(ArticleDetailViewModel viewModel)
        {
            if (_loadedInline || !UserVisibleHint || !_articleLoaded || viewModel.ArticleStatus == ArticleDetailStatus.Full || viewModel.ArticleStatus == ArticleDetailStatus.FullWithHeader)
                return;

            if (_appConfig.IsDRALEVAN && _settingsService.IsSuperSecretModeEnabled())
            {
                InlineWallWebView.Visibility = ViewStates.Gone;
                return;
            }
            _loadedInline = true;

            // Available loads the subscription URL into the metering page, and Translated loads
            // the paywall URL into the login page. Because of ConfigureAwait(false), the
            // continuation may run off the UI thread, so view work is dispatched through
            // BeginInvoke.
            if (viewModel.ArticleStatus == ArticleDetailStatus.Available)
            {
                var porousUrl = await _authenticationController.BuildSubscriptionUrl(viewModel.ArticleId, viewModel.ArticleHash, false).ConfigureAwait(false);
                _dispatcher.BeginInvoke(() => LoadPorousPage(porousUrl));
            }
            else if (viewModel.ArticleStatus == ArticleDetailStatus.Translated)
            {
                var paywallUrl = await _authenticationController.GetPayWallUrl(viewModel.ArticleId).ConfigureAwait(false);
                _dispatcher.BeginInvoke(() => LoadLoginPage(paywallUrl));
            }
        }

        private async Task ShowModalWall()
        {
            // Has the same status gates as SetupInlineWall. _shouldLoadWall is set before the
            // switch, so the scroll path reaches this method only once per fragment.
            if (!_articleLoaded || !UserVisibleHint || CurrentArticle.ArticleStatus == ArticleDetailStatus.Full || CurrentArticle.ArticleStatus == ArticleDetailStatus.FullWithHeader) return;
            _shouldLoadWall = true;
            switch (CurrentArticle.ArticleStatus)
            {
                case ArticleDetailStatus.Available:
                    // Available opens MeteringActivity once. Translated fetches the modal paywall
                    // URL and opens the login activity once; if that URL is empty, nothing opens
                    // and _loginModalShownBefore stays false.
                    if (!_porousShownBefore)
                    {
                        ShowPorousModal();
                        _porousShownBefore = true;
                    }

                    break;
                case ArticleDetailStatus.Translated:
                    if (!_loginModalShownBefore)
                    {
                        var url = await _authenticationController.GetModalPayWallUrl(CurrentArticle.ArticleId).ConfigureAwait(false);
                        if (string.IsNullOrEmpty(url)) return;

                        _dispatcher.BeginInvoke(() =>
                        {
                            ShowLoginModal(url);
                            _loginModalShownBefore = true;
                        });
                    }

                    break;
            }
        }

        /// <summary>
        /// Gives the inline wall web view the login provider's client and JavaScript bridges before
        /// loading the URL.
        /// </summary>
        private void LoadLoginPage(string url)
        {
            InlineWallWebView.Visibility = ViewStates.Visible;
            InlineWallWebView.SetWebViewClient((WebViewClient)_loginProvider.WebClient);
            InlineWallWebView.AddJavascriptInterfaces(_loginProvider.Bridges);
            InlineWallWebView.SetAppWebPreferences();
            InlineWallWebView.LoadUrl(url);
        }

        /// <summary>
        /// Gives the inline wall web view the metering provider's bridges and client before loading
        /// the URL.
        /// </summary>
        private void LoadPorousPage(string url)
        {
            InlineWallWebView.Visibility = ViewStates.Visible;
            InlineWallWebView.AddJavascriptInterfaces(_meteringProvider.Bridges);
            InlineWallWebView.SetWebViewClient(_meteringProvider.WebClient);
            InlineWallWebView.SetAppWebPreferences();
            InlineWallWebView.LoadUrl(url);
        }

        /// <summary>
        /// Called when the login provider raises OpenInAppBrowser; the current article id is added
        /// to the URL it supplies.
        /// </summary>
        private void ShowLogin(object sender, string args)
        {
            ShowLoginModal(args.AddArticleIdToUrl(CurrentArticle.ArticleId));
        }

        /// <summary>
        /// Its result comes back to OnActivityResult under ArticleDetailPaywallKey.
        /// </summary>
        private void ShowPorousModal()
        {
            var i = new Intent(Context, typeof(MeteringActivity));
            i.PutExtra("com.valnerio.meteringactivity.articleid", CurrentArticle?.ArticleId);
            i.PutExtra("com.valnerio.meteringactivity.articlehash", CurrentArticle?.ArticleHash);
            StartActivityForResult(i, ArticleDetailPaywallKey);
        }

        private void ShowLoginModal(string url)
        {
            // LoginTripleAActivity is used when AppConstants.IsTALDAVEX is set, and LoginActivity
            // otherwise; both receive the URL as an extra and report back under
            // ArticleDetailPaywallKey.
            var i = new Intent(Context, AppConstants.IsTALDAVEX ? typeof(LoginTripleAActivity) : typeof(LoginActivity));
            i.PutExtra("com.valnerio.loginactivity.url", url);
            StartActivityForResult(i, ArticleDetailPaywallKey);
        }

        #endregion

        #region Views

        private void StyleExtraTitle(TextView view, string text)
        {
            view.Text = text.ToUpper();
            view.Typeface = _articleDetailConfiguration.ReadMoreFont.ToPlatformFont();
            view.TextSize = _articleDetailConfiguration.ReadMoreFont.Size;
            view.SetTextColor(_articleDetailConfiguration.ReadMoreColor.ToPlatformColor());
        }

        /// <summary>
        /// Treats the text as HTML in compact mode, so markup in the sales-entry word is rendered
        /// rather than shown literally. Being virtual, it can be restyled by a subclass.
        /// </summary>
        protected virtual void StylePlusReminder(TextView view, string text)
        {
            view.TextFormatted = HtmlCompat.FromHtml(text, HtmlCompat.FromHtmlModeCompact);
            view.TextSize = _articleDetailConfiguration.PlusIndicationTextFont.Size;
        }

        #endregion

        #region Paywall

        /// <summary>
        /// Runs in OnCreateView and again when the article renders; before the article is parsed
        /// into _articleDetailViewModel GetSalesEntry returns an empty text.
        /// </summary>
        private void FetchAndStyleSalesEntry()
        {
            // Returns when the layout has no Plus reminder view.
            if (PlusReminderTextView == null)
                return;

            var salesEntryPhrase = GetSalesEntry();

            _dispatcher.Invoke(() => StylePlusReminder(PlusReminderTextView, salesEntryPhrase));
        }

        #endregion

        #region Tags
        /// <summary>
        /// Callers check that Tags is not null; an empty list returns here, as does a detached
        /// fragment. Tags are first consolidated with the tag manager cache. With the tab bar
        /// enabled, they go into the TagContainerView, whose save option depends on login state.
        /// Without it, the flow layout is rebuilt with one TagView per tag.
        /// </summary>
        async Task ShowTags(ArticleDetailViewModel article)
        {
            try
            {
                if (Activity == null || article?.Tags?.Count == 0) return;
                await _tagManager.ConsolidateTagsWithCache(article.Tags);

                if(TabBarConfig.TabBarEnabled)
                {
                    TagContainerView.CanSaveArticles = _authenticationController.IsAccountLoggedIn;
                    _dispatcher.Invoke(() => TagContainerView.AddTags(article.Tags));
                    ShowTagContainer();
                }
                else
                {
                    _tagFlowLayout.RemoveAllViews();
                    _tagTitle.Visibility = ViewStates.Visible;
                    _tagFlowLayout.Visibility = ViewStates.Visible;
                    foreach (var tag in article.Tags)
                    {
                        var tagView = new TagView(Context);
                        tagView.SetTag(tag);
                        _tagFlowLayout.AddView(tagView);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Re-applies cached tag state on resume; an article without tags is skipped.
        /// </summary>
        private async Task UpdateTags()
        {
            if (CurrentArticle?.Tags == null)
                return;

            await _tagManager.ConsolidateTagsWithCache(CurrentArticle.Tags);

            _dispatcher.Invoke(() => TagContainerView.AddTags(CurrentArticle.Tags));
        }

        /// <summary>
        /// Example: whichever of ShowTags or the web page's finished-loading event arrives first
        /// only sets _showTagsAllowed, and the second makes the container visible. The flag is
        /// never reset, so later calls show the container at once. Nothing happens with the tab bar
        /// disabled or an empty tag list.
        /// </summary>
        private void ShowTagContainer()
        {
            if (!TabBarConfig.TabBarEnabled || CurrentArticle?.Tags?.Count == 0)
                return;

            if (_showTagsAllowed)
            {
                TagContainerView.Visibility = ViewStates.Visible;
                return;
            }

            _showTagsAllowed = true;
        }

        /// <summary>
        /// Uses the first available selector value and does nothing when the article has no
        /// selectors. The tag at the clicked position toggles between removed from and added to
        /// that selector's cache, and the tracking event carries the tag name in the removed or
        /// added argument to match. The item state and a snackbar are then updated on the UI
        /// thread.
        /// </summary>
        private void TagContainerViewFollowButtonClicked(object sender, TagContainerFollowClickedEventArgs e)
        {
            var selectorIds = CurrentArticle.AvailableSelectors.Any() ? CurrentArticle.AvailableSelectors.Select(x => x.Value).ToArray() : null;

            if (selectorIds == null)
                return;

            var selectorId = selectorIds.First();

            var currentTag = CurrentArticle.Tags[e.Position];

            if (currentTag.IsPreSelected)
            {
                _tagManager.RemoveTagFromSelectorCache(currentTag, selectorId).Forget();
                _eventTracker.Track(_dataLayerFactory.CreateTagSaveParticles("mijn-keuze",
                                                                             _dataLayerFactory.PaalwParticlesDefaultCampaignCode,
                                                                             CurrentArticle.Tags[e.Position].Name,
                                                                             null,
                                                                             _dataLayerFactory.ArticleDetailScreenName + " | " + CurrentArticle.ArticleId)).Forget();
                currentTag.IsPreSelected = false;
            }
            else
            {
                _tagManager.AddOrUpdateTagToSelectorCache(currentTag, selectorId).Forget();
                _eventTracker.Track(_dataLayerFactory.CreateTagSaveParticles("mijn-keuze",
                                                                             _dataLayerFactory.PaalwParticlesDefaultCampaignCode,
                                                                             null,
                                                                             CurrentArticle.Tags[e.Position].Name,
                                                                             _dataLayerFactory.ArticleDetailScreenName + " | " + CurrentArticle.ArticleId)).Forget();
                currentTag.IsPreSelected = true;
            }

            _dispatcher.Invoke(() =>
            {
                (sender as TagContainerViewItem)?.UpdateState(currentTag.IsPreSelected);

                if (Activity is ICoordinatorLayoutActivity coordinatorLayoutActivity)
                {
                    SnackbarHelper.ShowTagSnackBar(currentTag, coordinatorLayoutActivity.CoordinatorLayoutContent);
                }
            });
        }

        /// <summary>
        /// Navigates to the tag at the clicked position of the loaded article.
        /// </summary>
        private void TagContainerViewTagItemClicked(object sender, TagContainerItemClickedEventArgs e)
        {
            if (_articleDetailViewModel?.Tags == null || _articleDetailViewModel.Tags.Count < e.Position)
                return;

            _navigationService.NavigateToTag(_articleDetailViewModel.Tags[e.Position]);
        }

        #endregion

        #region RelatedArticles

        /// <summary>
        /// Clears the layout and adds one view per related article, picking the RENVOLIN, DSO or
        /// default view from app flags. It stops if the fragment loses its Context mid-loop. Each
        /// view's click handler is removed again in UnregisterRelatedViewSubscriptions.
        /// </summary>
        private void ShowRelatedArticles(List<ArticleOverviewItemViewModel> relatedArticles)
        {
            _relatedArticlesTextView.Visibility = ViewStates.Visible;
            RelatedArticlesLinearLayout.Visibility = ViewStates.Visible;
            RelatedArticlesLinearLayout.RemoveAllViews();
            foreach (var item in relatedArticles)
            {
                if (Context == null)
                {
                    return;
                }

                IRelatedView relatedView;
                if (_appConfig.IsRENVOLIN)
                {
                    relatedView = new RENVOLINRelatedView(Context);
                }
                else if (_appConfig.IsDSO)
                {
                    relatedView = new DSORelatedView(Context);
                }
                else
                    relatedView = new DefaultRelatedView(Context);

                relatedView.RelatedArticle = item;
                relatedView.UpdateUI();
                RelatedArticlesLinearLayout.AddView(relatedView as View);
                relatedView.RelatedClickHandler += OnRelatedArticleClicked;
            }
        }

        /// <summary>
        /// Returns empty text until an article is parsed. In super secret mode, TALDAVEX or
        /// DRALEVAN, only Plus articles get the teaser word. Otherwise the user segment is fetched
        /// once, waiting synchronously on the task, and the phrase is chosen by segment and by
        /// whether the article is not Plus.
        /// </summary>
        string GetSalesEntry()
        {
            if (_articleDetailViewModel == null)
                return string.Empty;

            if(_settingsService.IsSuperSecretModeEnabled() || _appConfig.IsTALDAVEX || _appConfig.IsDRALEVAN)
            {
                return _articleDetailViewModel.IsPlus
                    ? _settingsService.GetWord(WordIdentifier.SummaryMessageTeaser_AndroidPlus)
                    : string.Empty;
            }

            if (!_userSegmentLoaded)
            {
                _userSegment = _cxenseService.GetSegmentTypeForUser().Result;
                _userSegmentLoaded = true;
            }

            return _translate.SalesEntryForSegmentType(_userSegment, !_articleDetailViewModel.IsPlus);
        }

        private void UnregisterRelatedViewSubscriptions()
        {
            // Returns when the layout was never looked up or holds no views.
            if (!(_relatedArticlesLinearLayout?.ChildCount > 0)) return;

            for (var i = 0; i < RelatedArticlesLinearLayout.ChildCount; i++)
            {
                var relatedView = RelatedArticlesLinearLayout.GetChildAt(i) as IRelatedView;
                if (relatedView != null) relatedView.RelatedClickHandler -= OnRelatedArticleClicked;
            }
        }

        #endregion

        #region Ads

        /// <summary>
        /// No ad is requested when the article yields no ad unit id. The medium rectangle uses the
        /// below-intro sizes, template ids and slot, plus the controller's data layer. On the UI
        /// thread the view is detached from any previous parent, since an Android view can have
        /// only one parent, and added to the bottom container if that is still alive. A native ad
        /// is also queued for impression checks.
        /// </summary>
        private async Task ShowAds()
        {
            var adUnitId = CurrentArticle?.BuildAdUnitId(_settingsService);

            if (string.IsNullOrEmpty(adUnitId))
                return;

            var adViewBottomImu = await _adsService.GetAdView("mediumrectangle",
                                                              adUnitId,
                                                              AppConstants.AdConstants.ArticleDetail.AdBelowIntro.AdSizes,
                                                              AppConstants.AdConstants.ArticleDetail.AdBelowIntro.CustomTemplateIds,
                                                              _articleDetailController.Data?.DataLayer,
                                                              slot: AppConstants.AdConstants.ArticleDetail.AdBelowIntro.Slot);

            _dispatcher.BeginInvoke(() =>
            {
                if (adViewBottomImu != null)
                {
                    (adViewBottomImu.Parent as ViewGroup)?.RemoveView(adViewBottomImu);
                    if (!AdContainerBottomPage.IsDisposedOrNull())
                        AdContainerBottomPage.AddAdView(adViewBottomImu);

                    if (adViewBottomImu is INativeAd nativeAd)
                    {
                        _unseenNativeAds.Add(nativeAd);
                    }
                }
            });
        }

        /// <summary>
        /// Iterates over a copy because matches are removed from the list during the loop.
        /// GetLocalVisibleRect returns true once any part of the view is on screen, so each ad
        /// records its impression once.
        /// </summary>
        private void CheckUnseenNativeAdsForImpressions()
        {
            var adBounds = new Rect();
            foreach (var adView in new List<INativeAd>(_unseenNativeAds))
            {
                var adAsView = adView as View;
                if (adAsView.GetLocalVisibleRect(adBounds))
                {
                    adView.RecordImpression();
                    _unseenNativeAds.Remove(adView);
                }
            }
        }

        /// <summary>
        /// Move receives true while the soft porous view is on screen or has been scrolled above
        /// the top, which is when the visible rectangle's top is negative.
        /// </summary>
        private void ShowOrHideSoftPorousBanner()
        {
            if (SoftPorousView == null || SoftPorousBanner == null)
                return;

            var visibleBounds = new Rect();

            var isViewVisible = SoftPorousView.GetLocalVisibleRect(visibleBounds);

            SoftPorousBanner?.Move(isViewVisible || visibleBounds.Top < 0);
        }

        /// <summary>
        /// Runs from both UserVisibleHint and OnFullArticleLoaded; it returns for an unloaded
        /// article, for an article with BlockAds set, or for a hidden page.
        /// </summary>
        private void LoadAds()
        {
            if (!_articleLoaded || _articleDetailViewModel.BlockAds || !UserVisibleHint)
                return;

            ShowAds().Forget();
        }
        #endregion

        /// <summary>
        /// Returns once any wall has been started or shown, so repeated scroll events past the
        /// offset do not open it again.
        /// </summary>
        private void OnArticleScrolledToSpecificOffset()
        {
            if (_shouldLoadWall || _loginModalShownBefore || _porousShownBefore)
            {
                return;
            }

            ShowModalWall().Forget();
        }

        /// <summary>
        /// Converts the related overview item into a detail view model and opens it as a single
        /// article.
        /// </summary>
        private void OnRelatedArticleClicked(object sender, RelatedClickEventArgs e)
        {
            _navigationService.NavigateToSingleArticle(_articleDetailController.ConvertToArticleDetailViewModel(e.RelatedArticle));
        }

        /// <summary>
        /// Disposing the scope also disposes the disposable components Autofac created through it
        /// for this fragment.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _lifetimeScope?.Dispose();
            base.Dispose(disposing);
        }
    }
}
