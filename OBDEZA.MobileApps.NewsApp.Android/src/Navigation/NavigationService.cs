/*
 * Turns navigation requests into Android activity launches: a page from the NavigationPage enum, a
 * menu item, a deep-link URI, resolved hyperlink information or a raw URL is routed to an Intent
 * for the activity registered in PageSetup, or to the channel switch on the home activity. Page
 * parameters travel as intent extras whose keys are built by GetKeyForPage, and the same keys are
 * read back by the GetIntent* helpers inside the target activity. A post-navigation callback taken
 * from hyperlink information is held in _pendingNavigationAction until the next key is built, then
 * handed to the navigation action store under that key. Channel changes keep CurrentChannelIndex,
 * CurrentSelectedAppMainMenuItem and the main-menu highlight in step through UpdateAppMenu. Single
 * articles opened by id load through the article detail controller, whose DataLoaded event is
 * subscribed in the constructor and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.LocalBroadcastManager.Content;
using Autofac;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Parsers;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Words;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Utilities.Network;
using Newtonsoft.Json;
using AndroidUri = Android.Net.Uri;

namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    public class NavigationService : BaseAppNavigationService, IAppNavigationService, IDisposable
    {
        /// <summary>
        /// Registered page-to-activity table handed to the base class. Pages mapped to null (Menu,
        /// RegionSelection, MyRegion, Edition) never produce an intent here; NavigateToPage routes
        /// them through controllers and menu items instead. LinkHandler and SingleArticle share
        /// LinkHandlerActivity, so a reverse lookup for that activity yields both pages and both of
        /// their extra keys.
        /// </summary>
        public static readonly Dictionary<NavigationPage, Type> PageSetup = new Dictionary<NavigationPage, Type>
        {
            { NavigationPage.ChannelHome       , typeof(ChannelHomepageActivity)     },
            { NavigationPage.Tag               , typeof(TagOverviewPageActivity)     },
            { NavigationPage.Search            , typeof(SearchActivity)              },
            { NavigationPage.Section           , typeof(SectionOverviewPageActivity) },
            { NavigationPage.ExtraPage         , typeof(ExtraOverviewPageActivity)   },
            { NavigationPage.ArticleDetail     , typeof(ArticleDetailPagerActivity)  },
            { NavigationPage.Settings          , typeof(SettingsActivity)            },
            { NavigationPage.Menu              , null                                },
            { NavigationPage.LinkHandler       , typeof(LinkHandlerActivity)         },
            { NavigationPage.SingleArticle     , typeof(LinkHandlerActivity)         },
            { NavigationPage.ImagePager        , typeof(ImagePagerActivity)          },
            { NavigationPage.Video             , typeof(VideoActivity)               },
            { NavigationPage.RegionSelection   , null                                },
            { NavigationPage.MyRegion          , null                                },
            { NavigationPage.Edition           , null                                },
            { NavigationPage.Briefing          , typeof(BriefingActivity)            },
            { NavigationPage.PersonalisedOnBoarding,typeof(PersonalisedParticlesOnboardingActivity)},
            { NavigationPage.PersonalisedConfiguration,typeof(PersonalisedParticlesConfigActivity)},
            { NavigationPage.SoftPorous        , typeof(SoftPorousActivity)          },
            { NavigationPage.Login             , typeof(LoginActivity)               }
        };

        /// <summary>
        /// Suffix for boolean extras, kept apart from the string or int extra of the same page. For
        /// Section the key becomes "com.valnerio.intentextras.section.boolExtra".
        /// </summary>
        private const string BoolIntentExtraKey = "boolExtra";

        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly IEventTracker _eventTracker;
        private readonly IUniversalLinkHandler _universalLinkHandler;
        /// <summary>
        /// Receives the pending post-navigation callback, keyed by the intent extra key of the page
        /// that was navigated to.
        /// </summary>
        private readonly INavigationActionStore _navigationActionStore;
        private readonly IDeeplinkParser _deeplinkParser;

        /// <summary>
        /// Loads articles by id; its DataLoaded event drives navigation for
        /// NavigateToSingleArticle(string).
        /// </summary>
        ArticleDetailContainerController _articleDetailController;
        IDialogService _dialogService;
        /// <summary>
        /// Callback from HyperlinkTypeInformation.OnViewAppearedAfterNavigating; it stays here
        /// until the next GetKeyForPage call moves it into _navigationActionStore and clears it.
        /// </summary>
        Action _pendingNavigationAction;
        IExtraPageUrlParser _extraPageUrlParser;
        IDeviceInformation _deviceInfo;

        /// <summary>
        /// Set by NavigateToMyNews so the home screen can refresh its fragments later; reset only
        /// through ClearHomepageFragmentsNeedRefresh.
        /// </summary>
        public bool HomepageFragmentsNeedRefresh { get; private set; }

        public bool LoginHasChanged { get; set; }

        /// <summary>
        /// Resolved from the container on first use and cached, so the container is queried at most
        /// once while the cached value is non-null.
        /// </summary>
        private IDialogService DialogService => _dialogService ?? (_dialogService = App.Container.Resolve<IDialogService>());

        /// <summary>
        /// Falls back to the application context when no activity is in front, which is also
        /// exactly when NavigateTo(Intent) adds the NewTask flag; Android needs that flag to start
        /// an activity from a non-activity context.
        /// </summary>
        private static Context ActivityStartContext => NewsAppApplication.Instance.CurrentActivity ?? Application.Context;

        private ITranslate _translate;

        /// <summary>
        /// Hands PageSetup and the shared controllers to the base class, then keeps the
        /// platform-specific services.
        /// </summary>
        public NavigationService(
            MenuContainerController menuController,
            IJsonParser jsonParser,
            CityContainerController cityContainerController,
            EditionsContainerController editionController,
            MySelectionOverviewContainerController mySelectionController,
            IDispatchOnUIThread dispatcher,
            IAuthenticationService authenticationService,
            ISettingsService settingsService,
            IEventTracker eventTracker,
            NewsAppEventDataLayerFactory dataLayerFactory,
            ArticleDetailContainerController articleDetailController,
            IUniversalLinkHandler universalLinkHandler,
            INavigationActionStore navigationActionStore,
            IDeeplinkParser deeplinkParser,
            IExtraPageUrlParser extraPageUrlParser,
            IDeviceInformation deviceInfo,
            ITranslate translate)
            : base(PageSetup, dispatcher, jsonParser, settingsService, authenticationService,
                   cityContainerController, editionController, mySelectionController, menuController)
        {
            _eventTracker = eventTracker;
            _dataLayerFactory = dataLayerFactory;
            _articleDetailController = articleDetailController;
            _universalLinkHandler = universalLinkHandler;
            _navigationActionStore = navigationActionStore;
            _deeplinkParser = deeplinkParser;
            _extraPageUrlParser = extraPageUrlParser;
            _deviceInfo = deviceInfo;
            _translate = translate;
            // Without this subscription, NavigateToSingleArticle(string) would load data but never
            // open the article; Dispose removes the handler again.
            _articleDetailController.DataLoaded += ArticleDetailControllerDataLoaded;
        }

        public void ArticleDetailPagerControllerNavigateTo(ArticleDetailPagerController controller)
        {
            // Built directly rather than through GetNavigationIntentInternal, so no page key extra
            // is added and no pending action is consumed; the only payload is the article
            // numbering flag.
            var intent = new Intent(ActivityStartContext, GetTypeForPage(NavigationPage.ArticleDetail));
            intent.PutExtra("com.valnerio.showarticlecount", controller.ShowArticleNumbering);

            NavigateTo(intent);
        }

        /// <summary>
        /// Adds the parameter under the page key only when it is non-empty, so an empty parameter
        /// neither adds an extra nor triggers GetKeyForPage and its pending-action hand-off.
        /// </summary>
        private Intent GetNavigationIntent(NavigationPage page, string parameter)
        {
            Func<Intent, Intent> extenderFunc = null;
            if (!string.IsNullOrEmpty(parameter))
                extenderFunc = intent => intent.PutExtra(GetKeyForPage(page), parameter);

            return GetNavigationIntentInternal(page, extenderFunc);
        }

        /// <summary>
        /// Both the login URL and the jump flag are added only when loginUrl is non-empty; with an
        /// empty URL the jump value is dropped too.
        /// </summary>
        private Intent GetNavigationIntentPersonalisedLogin(string loginUrl, bool jump)
        {
            Func<Intent, Intent> extenderFunc = null;
            if (!string.IsNullOrEmpty(loginUrl))
                extenderFunc = intent => intent.PutExtra("com.valnerio.intentextras.loginurl", loginUrl).PutExtra("com.valnerio.intentextras.loginjump", jump);

            return GetNavigationIntentInternal(NavigationPage.Login, extenderFunc);
        }

        /// <summary>
        /// Both extras are always added, even when briefingId is null.
        /// </summary>
        private Intent GetNavigationIntentBriefing(bool ignoreTimed, string briefingId)
            => GetNavigationIntentInternal(NavigationPage.Briefing, intent => intent.PutExtra("com.valnerio.mobileapps.newsapp.BRIEFING_IGNORE_TIMED", ignoreTimed)
                                                                                    .PutExtra("com.valnerio.mobileapps.newsapp.BRIEFING_ID", briefingId));

        /// <summary>
        /// Unlike the string overload, this one always builds the key, so any pending action is
        /// stored under this page's key.
        /// </summary>
        private Intent GetNavigationIntent(NavigationPage page, int parameter)
            => GetNavigationIntentInternal(page, intent => intent.PutExtra(GetKeyForPage(page), parameter));

        /// <summary>
        /// Shared builder for every page intent: logs the page, resolves the activity type, and
        /// lets the caller's function add extras.
        /// </summary>
        private Intent GetNavigationIntentInternal(NavigationPage page, Func<Intent, Intent> setExtraFunc)
        {
            Logger.Log(LoggerLevel.Debug, "Navigating to page", new Dictionary<string, string> { { "Page", page.ToString() } });

            var intent = new Intent(ActivityStartContext, GetTypeForPage(page));

            // ClearTop makes Android reuse an existing home activity and finish the activities
            // above it instead of stacking another home screen.
            if (page == NavigationPage.ChannelHome)
                intent.AddFlags(ActivityFlags.ClearTop);

            setExtraFunc?.Invoke(intent);

            return intent;
        }

        public void NavigateTo(NavigationPage page, string parameter = null, int? requestCode = null)
        {
            NavigateToPage(page, parameter, requestCode: requestCode);
        }

        public void NavigateToWithAnimation(NavigationPage page, string parameter = null, int? requestCode = null, int? enterAnim = null, int? exitAnim = null)
        {
            NavigateToPage(page, parameter, requestCode, enterAnim, exitAnim);
        }

        /// <summary>
        /// Pages without an activity of their own are routed through controllers and menu items;
        /// only the default and ExtraPage branches build an intent. City, ChangeCity,
        /// EditionSelection, MyNews and MyNewsEdit are not in PageSetup, so they must be caught
        /// here before GetTypeForPage is reached.
        /// </summary>
        private void NavigateToPage(NavigationPage page, string parameter = null, int? requestCode = null, int? enterAnim = null, int? exitAnim = null)
        {
            switch (page)
            {
                case (NavigationPage.Menu):
                    // For Menu the parameter is treated as a URL and sent through
                    // NavigateTo(string), which first tries the channel navigation menu.
                    NavigateTo(parameter);
                    break;
                case NavigationPage.RegionSelection:
                case NavigationPage.City:
                case NavigationPage.ChangeCity:
                    NavigateToRegion(true);
                    break;
                case NavigationPage.MyRegion:
                    NavigateToRegion(false);
                    break;
                case NavigationPage.Edition:
                    NavigateToEdition(false);
                    break;
                case NavigationPage.EditionSelection:
                    NavigateToEdition(true);
                    break;
                case NavigationPage.MyNews:
                    NavigateToMyNews(false);
                    break;
                case NavigationPage.MyNewsEdit:
                    NavigateToMyNews(true);
                    break;
                case NavigationPage.ExtraPage:
                    // The raw parameter is passed through the extra-page URL parser first, and its
                    // result becomes the extra.
                    var extraPageUrl = _extraPageUrlParser.ParseUrl(parameter);
                    NavigateTo(GetNavigationIntent(page, extraPageUrl), requestCode: requestCode, enterAnim: enterAnim, exitAnim: exitAnim);
                    break;
                default:
                    NavigateTo(GetNavigationIntent(page, parameter), requestCode: requestCode, enterAnim: enterAnim, exitAnim: exitAnim);
                    break;
            }
        }

        /// <summary>
        /// Unlike the string overload, this one queues the start on the dispatcher rather than
        /// starting the activity synchronously.
        /// </summary>
        public void NavigateTo(NavigationPage page, int parameter, int? requestCode = null)
        {
            Dispatcher.BeginInvoke(() => NavigateTo(GetNavigationIntent(page, parameter), requestCode: requestCode));
        }

        public void NavigateToPersonalisedLogin(string loginUrl, bool jump, int requestCode)
        {
            NavigateTo(GetNavigationIntentPersonalisedLogin(loginUrl, jump), requestCode);
        }

        public void NavigateToBriefing(bool isTimed = false, string briefingId = null)
        {
            NavigateTo(GetNavigationIntentBriefing(isTimed, briefingId));
        }

        public void NavigateToCity(CityViewModel city)
        {
            // The selected city is stored on the shared controller before navigating, because
            // MyRegion carries no parameter of its own.
            CityContainerController.CurrentCity = city;
            NavigateTo(NavigationPage.MyRegion);
        }

        public void NavigateToEdition(EditionViewModel edition)
        {
            EditionController.CurrentEdition = edition;
            NavigateTo(NavigationPage.Edition);
        }

        public void NavigateToMenuItem(MenuItemViewModel menuItem)
        {
            // Only items found in MARLIN_APP_MENU become the selected main menu item; the lookup
            // below still runs for every item.
            if (MenuController.Data.Menus.ContainsKey("MARLIN_APP_MENU")
                && MenuController.Data.Menus["MARLIN_APP_MENU"].MenuItems != null
                && MenuController.GetIndexOfMenuItem("MARLIN_APP_MENU", menuItem) >= 0)
            {
                CurrentSelectedAppMainMenuItem = menuItem;
            }

            // The menu searched depends on whether the tab bar is enabled; a hit means the item is
            // a channel on the home screen, so the channel is switched instead of starting a page.
            var appNavMenuIndex = MenuController.GetIndexOfMenuItem(TabBarConfig.TabBarEnabled ? "MARLIN_APP_TABS" : "MARLIN_APP_CHANNELNAVIGATION", menuItem);
            if (appNavMenuIndex >= 0)
            {
                NavigateTo(appNavMenuIndex, false);
                return;
            }

            Intent intent = null;
            // An empty Guid counts as no id. A tag item opens the tag page with a view model built
            // from its id, name and URL.
            if (menuItem.TagId.HasValue && !menuItem.TagId.Value.Equals(Guid.Empty))
            {
                var tag = new TagViewModel { Id = menuItem.TagId.Value.ToString(), Name = menuItem.Name, LoadMoreUrl = menuItem.Url };
                NavigateToTag(tag);
                return;
            }

            if (menuItem.SectionId.HasValue && !menuItem.SectionId.Value.Equals(Guid.Empty))
            {
                // Section wins over extra page when both ids are set, and the menu item's URL
                // becomes the page parameter.
                intent = GetNavigationIntent(NavigationPage.Section, menuItem.Url);
            }
            else if (menuItem.ExtraPageId.HasValue && !menuItem.ExtraPageId.Value.Equals(Guid.Empty))
            {
                intent = GetNavigationIntent(NavigationPage.ExtraPage, menuItem.Url);
            }

            if (menuItem.HyperLinkType == HyperlinkTypeEnum.MorningBriefing)
            {
                // The flag is always stored under the Section key with the bool suffix, whichever
                // of the two intents was built, and it is added only when an intent exists.
                var key = GetKeyForPage(NavigationPage.Section) + "." + BoolIntentExtraKey;
                intent?.PutExtra(key, true);
            }

            if (intent != null)
            {
                NavigateTo(intent);
            }
            else
            {
                // noMenu is true so the channel menu lookup, already tried above, is skipped and
                // the URL goes straight to article, link handler or external view handling.
                NavigateTo(menuItem.Url, true);
            }
        }

        /// <summary>
        /// Resolves an incoming Android deep link to hyperlink information and navigates to it; any
        /// link that cannot be resolved ends on the home screen.
        /// </summary>
        public async Task NavigateTo(AndroidUri deepLink)
        {
            if (string.IsNullOrWhiteSpace(deepLink?.Path))
            {
                NavigateHome();
                return;
            }

            HyperlinkTypeInformation hyperlinkTypeInformation = null;
            // A link that is not a valid absolute URI leaves url null and hyperlinkTypeInformation
            // null, which ends in the warning-and-home branch.
            if (Uri.TryCreate(deepLink.ToString(), UriKind.Absolute, out var url))
                hyperlinkTypeInformation = await _universalLinkHandler.Handle(url);

            if (hyperlinkTypeInformation != null)
            {
                // The handler's full URL is preferred; its query is copied onto the relative API
                // URL, and the authenticated form of the full URL is passed on as the fallback
                // target.
                var actualUrl = hyperlinkTypeInformation.FullUrl ?? url;
                AddReferrerInfo(actualUrl.Query, hyperlinkTypeInformation);
                var authenticatedUrl = new QueryStringBuilder(actualUrl.ToString()).AddHeaderForAuthentication(_deviceInfo).ToString();
                await NavigateTo(hyperlinkTypeInformation, authenticatedUrl);
            }
            else
            {
                var dictionary = new Dictionary<string, string> { { "URL", url?.ToString() }, { "DEEPLINK", deepLink?.ToString() } };
                Logger.Warning("Could not get hyperlink info for deeplink URL.", dictionary);
                NavigateHome();
            }
        }

        /// <summary>
        /// target prefers the relative API URL over the passed url. The finally block stops the
        /// performance trace on every exit, including early returns and the exception thrown for
        /// unknown hyperlink types.
        /// </summary>
        public async Task NavigateTo(HyperlinkTypeInformation hyperlinkTypeInformation, string url = null)
        {
            try
            {
                var target = hyperlinkTypeInformation?.ApiRelativeUrl ?? url;

                if (hyperlinkTypeInformation == null && string.IsNullOrWhiteSpace(url))
                {
                    Logger.Error("Tried to navigate, but failed, because both hyperlinkTypeInformation and URL were null.",
                                 new Dictionary<string, string> { { "Current activity", ActivityStartContext.GetType().FullName } });
                    return;
                }

                // The paywall check looks at url, not target; on a redirect the tracked event
                // carries the go-to target and videoid taken from that url, and the login page
                // receives the full url.
                if (ShouldRedirectToPaywall(url))
                {
                    _eventTracker.Track(_dataLayerFactory.CreateAuthenticatedRedirectEvent(url.GetGoToFromUrl(), url.GetParameterFromUrl("videoid")));
                    NavigateTo(NavigationPage.Login, url);
                    return;
                }

                // Stored before navigating so the next GetKeyForPage call during this navigation
                // files it under the destination page's key. When the channel branch below builds
                // no key, it stays pending for a later navigation.
                _pendingNavigationAction = hyperlinkTypeInformation?.OnViewAppearedAfterNavigating;

                // A target that is a channel of the home screen takes precedence over its
                // hyperlink type.
                var index = MenuController.GetIndexOfMenuItem("MARLIN_APP_CHANNELNAVIGATION", target);

                if (index >= 0)
                {
                    NavigateTo(index, false);
                }
                else
                {
                    var type = hyperlinkTypeInformation?.HyperlinkType ?? HyperlinkTypeEnum.Undefined;
                    switch (type)
                    {
                        case HyperlinkTypeEnum.Undefined:
                            NavigateTo(target, false);
                            break;
                        case HyperlinkTypeEnum.MorningBriefing:
                            var parseResult = _deeplinkParser.Parse(hyperlinkTypeInformation.ApiRelativeUrl);
                            // A non-empty parsed deep-link value both names the briefing and sets
                            // the ignore-timed flag; an empty one opens the briefing with the flag
                            // false.
                            NavigateToBriefing(!string.IsNullOrEmpty(parseResult?.DeeplinkValue), parseResult?.DeeplinkValue);
                            break;
                        case HyperlinkTypeEnum.Interactive:
                            NavigateToInteractivePage(target);
                            break;
                        case HyperlinkTypeEnum.Section:
                            NavigateTo(NavigationPage.Section, hyperlinkTypeInformation.ApiRelativeUrl);
                            break;
                        case HyperlinkTypeEnum.Extra:
                            NavigateTo(NavigationPage.ExtraPage, target);
                            break;
                        case HyperlinkTypeEnum.Tag:
                            // Only the load URL is set, so the tag page receives a view model
                            // without id or name.
                            NavigateToTag(new TagViewModel { LoadMoreUrl = hyperlinkTypeInformation.ApiRelativeUrl });
                            break;
                        case HyperlinkTypeEnum.Home:
                            NavigateHome();
                            break;
                        case HyperlinkTypeEnum.Article:
                            if (string.IsNullOrEmpty(target))
                            {
                                Logger.Warning("Tried to open article detail without URL or ID", new Dictionary<string, string> { { "HyperLinkInfo", hyperlinkTypeInformation?.HyperlinkType.ToString() } });
                                NavigateHome();
                                break;
                            }

                            string articleId;
                            // URLs with "/cnt/" go through the article URL parser; for others the
                            // last path segment is the id, so "/news/123" gives "123" and a
                            // trailing slash gives an empty id.
                            if (target.Contains("/cnt/"))
                                articleId = ArticleDetailUrlParser.GetArticleId(target);
                            else
                                articleId = target.Split('/').Last();

                            await NavigateToSingleArticleAsync(articleId);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            finally
            {
                Tracking.PerformanceMonitoring.Service.StopTrace(MHTrace.SearchFluidIntoPage);
            }
        }

        /// <summary>
        /// Final step for every intent-based navigation: closes the menu drawers, adds NewTask when
        /// needed, then starts the activity either for a result or plainly.
        /// </summary>
        private void NavigateTo(Intent intent, int? requestCode = null, int? enterAnim = null, int? exitAnim = null)
        {
            if (ActivityStartContext is BaseMenuActivity baseMenuActivity)
                baseMenuActivity.CloseDrawers();

            if (intent == null)
            {
                Logger.Error("Tried to navigate, but failed, because intent was null.",
                              new Dictionary<string, string> { { "Current activity", ActivityStartContext.GetType().FullName } });
            }
            else
            {
                // When deep-linking from within the app there is a CurrentActivity. When a deep-link is opened from an external source,
                // such as clicking a hyperlink in another app, there is no CurrentActivity, so a flag is added to start a new task stack.
                if (NewsAppApplication.Instance.CurrentActivity == null)
                    intent.AddFlags(ActivityFlags.NewTask);

                // A request code needs the current context to be an Activity, since
                // StartActivityForResult and OverridePendingTransition are called on the casted
                // context.
                if (requestCode.HasValue)
                {
                    ((Activity)ActivityStartContext).StartActivityForResult(intent, requestCode.GetValueOrDefault());

                    // The custom transition is applied only when both animation resources are
                    // given; one alone is ignored.
                    if (enterAnim.HasValue && exitAnim.HasValue)
                        ((Activity)ActivityStartContext).OverridePendingTransition(enterAnim.Value, exitAnim.Value);
                }
                else
                {
                    StartActivity(intent, enterAnim, exitAnim);
                }
            }
        }

        /// <summary>
        /// Starting an activity can fail when no component handles the intent, which is common for
        /// external ACTION_VIEW links; that case shows a toast and is logged, and any other
        /// exception is only logged.
        /// </summary>
        private void StartActivity(Intent intent, int? enterAnim, int? exitAnim)
        {
            try
            {
                ActivityStartContext.StartActivity(intent);

                if (enterAnim.HasValue && exitAnim.HasValue)
                    ((Activity)ActivityStartContext).OverridePendingTransition(enterAnim.Value, exitAnim.Value);
            }
            catch (ActivityNotFoundException notFoundException)
            {
                DialogService.ShowToast(SettingsService.GetWord(WordIdentifier.ShareNoApp));
                Logger.Error(notFoundException, "Failed to open activity, because it cannot be found");
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Failed to open activity");
            }
        }

        /// <summary>
        /// Away from the home activity, the home screen is started with the channel index as its
        /// int extra. On it, the channel switch runs on the dispatcher.
        /// </summary>
        public void NavigateTo(int channelIndex, bool reset = false)
        {
            var homeAct = ActivityStartContext as ChannelHomepageActivity;
            if (homeAct == null)
            {
                if (ActivityStartContext is BaseMenuActivity baseMenuActivity)
                    baseMenuActivity.CloseDrawers();
                NavigateTo(NavigationPage.ChannelHome, channelIndex);
                return;
            }

            Dispatcher.BeginInvoke(() =>
            {
                // With reset the menu highlight is refreshed even when the channel does not
                // change; when it also changes, UpdateAppMenu runs a second time below.
                if (reset)
                    UpdateAppMenu(channelIndex);

                // NavigatingChannels blocks a nested switch while NavigateToChannel runs; the
                // index is stored before the switch so a reentrant call for the same channel is
                // skipped too.
                if (channelIndex != CurrentChannelIndex && NavigatingChannels == false)
                {
                    CurrentChannelIndex = channelIndex;
                    NavigatingChannels = true;
                    homeAct.NavigateToChannel(channelIndex);
                    NavigatingChannels = false;
                    UpdateAppMenu(channelIndex);
                }

                homeAct.CloseDrawers();
            });
        }

        /// <summary>
        /// The selector flag must be set before the city menu item is navigated to, so the
        /// destination shows the city selector on its next load.
        /// </summary>
        private void NavigateToRegion(bool selectionPage)
        {
            if (selectionPage)
                CityContainerController.ShowCitySelectorNextTime();

            // On the home screen its fragments and headers are refreshed directly, since the
            // channel may already be showing.
            if (ActivityStartContext is ChannelHomepageActivity channelHomepageActivity)
                channelHomepageActivity.RefreshFragmentsAndHeaders();

            NavigateToMenuItem(CityContainerController.CityMenuItem);
        }

        private void NavigateToEdition(bool selectionPage)
        {
            if (selectionPage)
                EditionController.ShowEditionSelectorNextTime();

            if (ActivityStartContext is ChannelHomepageActivity channelHomepageActivity)
                channelHomepageActivity.RefreshFragmentsAndHeaders();

            // The menu item carries only a section id, so NavigateToMenuItem either finds it as a
            // channel or builds a section intent with no URL, which then carries no page extra.
            NavigateToMenuItem(new MenuItemViewModel { SectionId = EditionConfiguration.SectionId });
        }

        private void NavigateToMyNews(bool selectionPage)
        {
            if (selectionPage)
                MySelectionController.ShowTagSelectorNextTime();

            // Unlike region and edition, no fragments are refreshed here; the flag leaves the
            // refresh to whichever screen reads it.
            HomepageFragmentsNeedRefresh = true;

            NavigateToMenuItem(new MenuItemViewModel { SectionId = MySelectionConfiguration.SectionId });
        }

        private void NavigateToInteractivePage(string url)
        {
            // Interactive content opens in the login activity, with the URL stored under both the
            // Login page key and the activity's external URL key.
            var intent = GetNavigationIntent(NavigationPage.Login, url);
            intent.PutExtra(LoginActivity.ExternalUrlKey, url);
            NavigateTo(intent);
        }

        private void ScrollChannelToTop(int channelIndex)
        {
            // Skips the broadcast when the channel menu is missing or the index is past its end.
            if (MenuController.Data?.Menus == null
                || !MenuController.Data.Menus.ContainsKey("MARLIN_APP_CHANNELNAVIGATION")
                || MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems == null
                || MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems.Count <= channelIndex)
                return;

            var intent = ChannelOverviewListFragment.GetScrollToTopIntent();

            var sectionId = MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems[channelIndex].SectionId;
            // Without a section id the scroll-to-top broadcast is still sent, just without the
            // channel id extra.
            if (sectionId != null)
                intent.PutExtra("com.valnerio.scrolltotopchannel", sectionId.Value.ToString());

            LocalBroadcastManager.GetInstance(ActivityStartContext).SendBroadcast(intent);
        }

        /// <summary>
        /// Keeps the main menu selection in step with the shown channel and raises
        /// NavigationChanged with its main menu index. Nothing happens with the tab bar enabled,
        /// with no channel items, or when the channel is not in the main menu.
        /// </summary>
        private void UpdateAppMenu(int channelIndex)
        {
            if (TabBarConfig.TabBarEnabled
                || MenuController.Data?.Menus == null
                || !MenuController.Data.Menus.ContainsKey("MARLIN_APP_CHANNELNAVIGATION")
                || MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems == null
                || !MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems.Any())
            {
                return;
            }

            var channelMenuItem = MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems[channelIndex];

            var indexInMainMenu = GetAppMainMenuIndexFromChannelIndex(channelIndex);
            if (indexInMainMenu < 0)
                return;

            // MARLIN_APP_MENU is known to exist here because a non-negative index from
            // GetAppMainMenuIndexFromChannelIndex requires it. The selection is replaced when it
            // has no section or the channel's section differs from it.
            if (CurrentSelectedAppMainMenuItem?.SectionId == null
                || (channelMenuItem.SectionId != null
                    && !channelMenuItem.SectionId.Value.Equals(CurrentSelectedAppMainMenuItem.SectionId.Value)
                    && MenuController.Data.Menus.ContainsKey("MARLIN_APP_MENU")))
            {
                CurrentSelectedAppMainMenuItem = MenuController.Data.Menus["MARLIN_APP_MENU"].MenuItems[indexInMainMenu];
            }

            OnNavigationChanged(new NavigatedEventArgs(indexInMainMenu));
        }

        /// <summary>
        /// Returns -1 when either menu is missing or the channel index is out of range; otherwise
        /// returns the channel item's position in MARLIN_APP_MENU, which may itself be -1.
        /// </summary>
        private int GetAppMainMenuIndexFromChannelIndex(int channelIndex)
        {
            if (MenuController.Data?.Menus == null
                || !MenuController.Data.Menus.ContainsKey("MARLIN_APP_CHANNELNAVIGATION")
                || MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems == null
                || MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems.Count <= channelIndex
                || !MenuController.Data.Menus.ContainsKey("MARLIN_APP_MENU")
                || MenuController.Data.Menus["MARLIN_APP_MENU"].MenuItems == null)
            {
                return -1;
            }

            var channelMenuItem = MenuController.Data.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems[channelIndex];
            return MenuController.GetIndexOfMenuItem("MARLIN_APP_MENU", channelMenuItem);
        }

        /// <summary>
        /// An explicitly selected main menu item wins over the index derived from the current
        /// channel, and any negative result becomes 0, so the first main menu entry is the default.
        /// </summary>
        public int GetCurrentAppMainMenuIndex()
        {
            var indexInMainMenu = GetAppMainMenuIndexFromChannelIndex(CurrentChannelIndex);
            if (CurrentSelectedAppMainMenuItem != null)
                indexInMainMenu = MenuController.GetIndexOfMenuItem("MARLIN_APP_MENU", CurrentSelectedAppMainMenuItem);

            if (indexInMainMenu < 0)
                indexInMainMenu = 0;

            return indexInMainMenu;
        }

        /// <summary>
        /// -1 means no sub-item is highlighted: no selection, no main menu or sub-sections, no
        /// sub-items, or a current screen that is not a sub-menu activity.
        /// </summary>
        public int GetCurrentAppSubMenuIndex()
        {
            if (CurrentSelectedAppMainMenuItem == null
            || MenuController.Data?.Menus == null
            || !MenuController.Data.Menus.ContainsKey("MARLIN_APP_MENU")
            || MenuController.Data.Menus["MARLIN_APP_MENU"].MenuItems == null
            || !MenuController.Data.Menus["MARLIN_APP_MENU"].MenuItems.Any()
            || !MenuController.MenuItemsHaveSubSections())
            {
                return -1;
            }

            var menuItemWithSubMenuItems = MenuController.GetMenuItemWithSubMenuItems("MARLIN_APP_MENU", CurrentSelectedAppMainMenuItem);
            if (menuItemWithSubMenuItems?.SubMenuItems == null || menuItemWithSubMenuItems.SubMenuItems.Count == 0)
                return -1;

            if (!(ActivityStartContext is ISubMenuItemActivity subMenuAct))
                return -1;

            // A sub-item matches when its non-empty URL equals the screen's menu item URL exactly;
            // the first match wins.
            return menuItemWithSubMenuItems.SubMenuItems.FindIndex(m => !string.IsNullOrEmpty(m.Url) && m.Url.Equals(subMenuAct.MenuItemUrl));
        }

        public void SetAppMainMenuItemClicked(MenuItemViewModel menuItem)
        {
            CurrentSelectedAppMainMenuItem = menuItem;
        }

        /// <summary>
        /// Method for navigating using a url. This should only be used for opening external links.
        /// For opening a link inside the app, you should use <see cref="NavigateTo(HyperlinkTypeInformation, string)"/>.
        /// </summary>
        /// <param name="url">Url to the page to be opened.</param>
        /// <param name="noMenu">If the menu has to be opened or not.</param>
        public void NavigateTo(string url, bool noMenu = false)
        {
            // Unless noMenu is set, a URL that is a channel of the home screen switches channels
            // instead of opening a page.
            var index = MenuController.GetIndexOfMenuItem("MARLIN_APP_CHANNELNAVIGATION", url);
            if (index >= 0 && !noMenu)
            {
                NavigateTo(index, false);
                return;
            }

            Intent intent = null;

            // "/cnt/" links supported in the app load the article by id; the page opens later from
            // the DataLoaded handler.
            if (!string.IsNullOrEmpty(url) && url.Contains("/cnt/") && LinkSupportedForOpeningInApp(url))
            {
                var articleId = ArticleDetailUrlParser.GetArticleId(url);
                NavigateToSingleArticle(articleId, false);

                return;
            }

            // customised web url, supported in the app
            if (LinkSupportedForOpeningInApp(url))
                intent = GetNavigationIntent(NavigationPage.LinkHandler, url);
            else if (!string.IsNullOrWhiteSpace(url))
                intent = new Intent(Intent.ActionView, AndroidUri.Parse(url));

            if (intent != null)
                NavigateTo(intent);
        }

        /// <summary>
        /// Navigate to the app start page.
        /// </summary>
        public void NavigateHome()
        {
            // On the home screen this only switches to channel 0; elsewhere the home activity is
            // started with channel index 0.
            if (ActivityStartContext is ChannelHomepageActivity)
            {
                NavigateTo(0);
            }
            else
            {
                var intent = GetNavigationIntent(NavigationPage.ChannelHome, 0);

                /*
                 * If a users starts the app from a social share link, a new start page will be added to the task (stack of pages)
                 * and it will start behave like 2 apps in one (A->A->A)->(A->A->A). When this flag is set, the old (A->A->A)->
                 * task will be cleared and only (A->A->A) will remain.
                 */
                if (OpenedExternally)
                {
                    // The flag is reset so only the first home navigation after an external open
                    // clears the task.
                    OpenedExternally = false;
                    intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                }

                NavigateTo(intent);
            }
            // Runs on both branches, so channel 0 also scrolls to the top when home is already
            // showing.
            ScrollChannelToTop(0);
        }

        public string GetIntentString(Activity activity, NavigationPage page)
            => activity.Intent.GetStringExtra(GetKeyForPage(page));

        public int GetIntentInt(Activity activity, NavigationPage page, int defaultValue)
            => activity.Intent.GetIntExtra(GetKeyForPage(page), defaultValue);

        /// <summary>
        /// A null activity or intent returns the default; the key is the page key plus the bool
        /// suffix used in NavigateToMenuItem.
        /// </summary>
        public bool GetIntentBool(Activity activity, NavigationPage page, bool defaultValue)
            => activity?.Intent?.GetBooleanExtra(GetKeyForPage(page) + "." + BoolIntentExtraKey, defaultValue) ?? defaultValue;

        /// <summary>
        /// Reads the string extra without knowing the page: every page registered for the activity
        /// is tried in turn and the first non-null extra wins, so LinkHandlerActivity finds either
        /// the link handler or the single article payload.
        /// </summary>
        public string GetIntentString(Activity activity)
        {
            var pageKeys = GetPagesForActivity(activity).Select(GetKeyForPage).Distinct().ToList();

            string val = null;
            foreach (var key in pageKeys)
            {
                var extra = activity.Intent.GetStringExtra(key);
                if (extra != null)
                {
                    val = extra;
                    break;
                }
            }
            return val;
        }

        /// <summary>
        /// int.MinValue marks a missing extra, so an extra whose value really is int.MinValue is
        /// treated as absent and the default is returned. The passed intent, when given, is read
        /// instead of the activity's own.
        /// </summary>
        public int GetIntentInt(Activity activity, int defaultValue, Intent intent = null)
        {
            var pageKeys = GetPagesForActivity(activity).Select(GetKeyForPage).Distinct().ToList();

            int? val = null;
            foreach (var key in pageKeys)
            {
                var extra = (intent ?? activity.Intent).GetIntExtra(key, int.MinValue);
                if (extra != int.MinValue)
                {
                    val = extra;
                    break;
                }
            }

            return val ?? defaultValue;
        }

        private Type GetTypeForPage(NavigationPage page)
        {
            // A page missing from the registered set is logged before the lookup, with the current
            // activity for context.
            if (!RegisteredPages.ContainsKey(page))
            {
                Logger.Error("Tried to get type for non-registered NavigationPage.",
                              new Dictionary<string, string> { { "Page", page.ToString() }, { "Current activity", ActivityStartContext.GetType().FullName } });
            }
            return RegisteredPages[page];
        }

        /// <summary>
        /// Keys have the form "com.valnerio.intentextras.&lt;page in lower case&gt;". The side
        /// effect means any lookup, even a read, consumes a pending navigation action.
        /// </summary>
        private string GetKeyForPage(NavigationPage page)
        {
            var key = "com.valnerio.intentextras." + page.ToString().ToLower();
            if (_pendingNavigationAction != null)
            {
                _navigationActionStore.AddNavigationAction(key, _pendingNavigationAction);
                _pendingNavigationAction = null;
            }

            return key;
        }

        private IEnumerable<NavigationPage> GetPagesForType(Type type)
        {
            // An unregistered type is logged and yields an empty sequence, so the GetIntent*
            // readers find no keys and return null or the default.
            if (!RegisteredPages.ContainsValue(type))
            {
                Logger.Error("Tried to get NavigationPage for non-registered type.",
                              new Dictionary<string, string> { { "Type", type.FullName }, { "Current activity", ActivityStartContext.GetType().FullName } });
                return new List<NavigationPage>();
            }

            // Lazy sequence: it is evaluated when the caller enumerates it.
            return RegisteredPages.Where(p => p.Value == type)
                                  .Select(p => p.Key);
        }

        private IEnumerable<NavigationPage> GetPagesForActivity(Activity activity) => GetPagesForType(activity.GetType());

        /// <summary>
        /// The whole view model travels as JSON in the Tag page's string extra.
        /// </summary>
        public void NavigateToTag(TagViewModel dto)
        {
            NavigateTo(NavigationPage.Tag, JsonParser.SerializeObject(dto));
        }

        public void NavigateToBriefingFromNotification(string briefingId)
        {
            _eventTracker.Track(_dataLayerFactory.CreateHeyNotificationClickEventDataLayer());
            NavigateToBriefing(!string.IsNullOrEmpty(briefingId), briefingId);
        }

        public void NavigateToSingleArticle(ArticleDetailViewModel article)
        {
            NavigateTo(NavigationPage.SingleArticle, JsonParser.SerializeObject(article));
        }

        public void NavigateToSingleArticle(string articleId, bool fromDeepLink = false)
        {
            // Marks the app as opened externally so the next NavigateHome clears the old task; the
            // navigation itself happens when DataLoaded fires.
            if (fromDeepLink)
                OpenedExternally = true;
            _articleDetailController.LoadData(articleId);
        }

        public async Task NavigateToSingleArticleAsync(string articleId)
        {
            // Waits for the article directly and navigates with it, instead of relying on the
            // DataLoaded event.
            var article = await _articleDetailController.LoadDataAsync(articleId);
            NavigateToSingleArticle(article);
        }

        private void ArticleDetailControllerDataLoaded(object sender, DataLoadedEventArgs<ArticleDetailViewModel> e)
        {
            NavigateToSingleArticle(e.Data);
        }

        public void NavigateToVideo(ArticleDetailViewModel article)
        {
            NavigateTo(NavigationPage.Video, JsonParser.SerializeObject(article));
        }

        /// <summary>
        /// Replaces the article's image list with the given images before serializing it, so the
        /// caller's article object is changed too.
        /// </summary>
        public void NavigateToImagePager(ArticleDetailViewModel article, params ImageViewModel[] images)
        {
            article.Images = images.ToList();
            NavigateTo(NavigationPage.ImagePager, JsonParser.SerializeObject(article));
        }

        public void NavigateToImagePager(ArticleDetailViewModel article, List<ImageViewModel> images)
        {
            // Unless the article is full or a partial with its full image, at most its first image
            // is kept for the pager.
            if (article.ArticleStatus != ArticleDetailStatus.DetailPartialHasFullImage && article.ArticleStatus != ArticleDetailStatus.DetailFull)
            {
                if (article.Images?.Count > 1)
                    article.Images = article.Images.GetRange(0, 1); ;
            }

            NavigateTo(NavigationPage.ImagePager, JsonParser.SerializeObject(article));
        }

        public void ClearHomepageFragmentsNeedRefresh()
        {
            HomepageFragmentsNeedRefresh = false;
        }

        /// <summary>
        /// Always starts an ACTION_VIEW intent, skipping the in-app link checks of
        /// NavigateTo(string).
        /// </summary>
        public void NavigateToWebpageExternal(string url)
        {
            var intent = new Intent(Intent.ActionView, AndroidUri.Parse(url));
            NavigateTo(intent);
        }

        /// <summary>
        /// Goes home first, then posts the confirmation dialog to the main looper; on confirmation
        /// the podcast loads and plays without being awaited. The try block only covers creating
        /// the handler and posting, not the dialog callback.
        /// </summary>
        public void PresentPodcastDialogAfterPush(string articleId, string pushNotificationMessage)
        {
            NavigateHome();
            Dispatcher.Invoke(() =>
            {
                try
                {
                    var handler = new Handler(Looper.MainLooper);
                    handler.Post(() => {
                        DialogService.ShowConfirmationAlert(
                            _translate.PodcastAlertTitle,
                            pushNotificationMessage,
                            _translate.Listen,
                            _translate.Cancel).ContinueWith(
                            (response) =>
                            {
                                if (response.Result) ConfigureAndPlayPodcast(articleId).Forget();
                            }
                        );
                    });
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            });
        }

        /// <summary>
        /// Errors are logged with the article id and not rethrown, because the caller does not
        /// await this task.
        /// </summary>
        private async Task ConfigureAndPlayPodcast(string articleId)
        {
            try
            {
                // ConfigureAwait(false) lets the rest of the method continue off the UI thread.
                var article = await _articleDetailController.LoadDataAsync(articleId).ConfigureAwait(false);
                if (article == null)
                {
                    Logger.Error("Article id is empty in a podcast push message. Message: " + articleId);
                    return;
                }
                // The player service is resolved from the container on every call rather than
                // injected.
                var podcastPlayerService = App.Container.Resolve<IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity>>();

                podcastPlayerService.PlayItem(article.ToOverViewItem());
            }
            catch(Exception ex)
            {
                Logger.Error(ex, articleId);
            }
        }

        /// <summary>
        /// Copies the deep link's query onto the relative API URL: query "?utm=x" and "/news/a"
        /// give "/news/a?utm=x". Nothing changes when either part is empty.
        /// </summary>
        private void AddReferrerInfo(string query, HyperlinkTypeInformation hyperlinkTypeInformation)
        {
            if (string.IsNullOrEmpty(query)) return;
            if (string.IsNullOrEmpty(hyperlinkTypeInformation?.ApiRelativeUrl)) return;
            hyperlinkTypeInformation.ApiRelativeUrl += "?" + query.TrimStart('?');
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path unsubscribes; Dispose(false) does nothing.
            if (!disposing) return;

            _articleDetailController.DataLoaded -= ArticleDetailControllerDataLoaded;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Prefixes the given value with the tags path, so "sport" becomes "/news/tags/sport" in
        /// the Tag page's extra.
        /// </summary>
        public void OpenTagPage(string url)
        {
            NavigateTo(NavigationPage.Tag, "/news/tags/" + url);
        }

        /// <summary>
        /// Same pattern for sections: "sport" becomes "/news/section/sport".
        /// </summary>
        public void OpenSectionPage(string url)
        {
            NavigateTo(NavigationPage.Section, "/news/section/" + url);
        }

        public void OpenExtraPage(string url, bool showHeader = true)
        {
            NavigateTo(NavigationPage.ExtraPage, url);
        }

        /// <summary>
        /// Goes through NavigateTo(string) with noMenu false, so a channel match switches channels
        /// before any page is opened.
        /// </summary>
        public void OpenLiveSportsPage(string url)
        {
            NavigateTo(url);
        }
    }
}
