/*
 * Builds flat string-to-string data layers, key/value bags that describe screen views and user
 * actions for tracking. Each Create method fills keys such as event_category, event_action and
 * event_label from the shared constants below and from its arguments, and writes booleans as
 * lowercase "true" or "false". Most builders return a new Dictionary the caller then owns. The
 * personalised channel view instead merges into the dictionary of an existing view model through
 * MergeDataLayers. The personalised-widget builders rely on AddValueIfExistsOrDefault to fall back
 * to a default category and campaign code, and only the two conversion-wall builders query the
 * injected account repository, each time they run.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;

// ReSharper disable StringLiteralTypo

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
	/// <summary>
	/// Keeps no mutable state besides the injected repository, so a single instance can build any
	/// number of data layers in any order.
	/// </summary>
	public class NewsAppEventDataLayerFactory
	{
		/// <summary>
		/// Public constants so callers and the builders below share the exact same strings;
		/// changing one changes every data layer that uses it.
		/// </summary>
		public const string FacebookEventName = "Facebook";
		public const string TwitterEventName = "Twitter";
		public const string InstagramEventName = "Instagram";
		public const string SettingsEventName = "Settings";
		public const string PaywallEventName = "Paywall";
		public const string SearchEventName = "Search";
		public const string AppEventName = "AppEvent";
		public const string WidgetEnabled = "App widget enabled";
		public const string WidgetLoad = "App widget load articles";
		public const string WidgetClick = "App widget article click";
		public const string MyNewsEventType = "PageView";
		public const string MyNewsPageType = "tagoverview";
		public const string MyNewsEventAction = "MyNewsSearch";

		/// <summary>
		/// Values for the hey events; HeyCategoryName is used both as category and as label in
		/// several builders.
		/// </summary>
		public const string HeyCategoryName = "hey";
		public const string ClickActionName = "click";
		public const string ViewActionName = "view";
		public const string ShowActionName = "show";
		public const string HeyNotificationName = "heynotification";

		/// <summary>
		/// Category and action keys for article-detail navigation, plus values for page security
		/// and page type.
		/// </summary>
		public const string ArticleDetailCategoryKey = "ArticleDetail";
		public const string PreviousButtonClickKey = "PreviousButtonClick";
		public const string NextButtonClickKey = "NextButtonClick";
		public const string SwipeNextKey = "SwipeNext";
		public const string SwipePreviousKey = "SwipePrevious";
		public const string WallClosedKey = "WallClosed";
		public const string RegisterKey = "register";
		public const string PageSecureTypeOpen = "open";
		public const string PageSecureTypePlus = "plus";
		public const string PageTypeDetail = "detail";

		/// <summary>
		/// Category and the two actions for the single-sign-on deeplink events, which differ only
		/// in event_action.
		/// </summary>
		public const string SsoDeeplinkCategoryKey = "SsoDeeplink";
		public const string SsoDeeplinkNewUser = "SsoDeeplinkNewUser";
		public const string SsoDeeplinkExistingUser = "SsoDeeplinkExistingUser";

		/// <summary>
		/// Category and campaign code stamped on every read-later event; the code is sent as is and
		/// does not vary per article.
		/// </summary>
		public const string ReadLaterCategoryKey = "lees-later";
		public const string ReadLaterCrmCampaignCode = "CMP-02205-M9Q6X8";

		public const string NearLiveKey = "near-live";

		/// <summary>
		/// Fallback event_category used when a personalised-widget caller passes a null, empty or
		/// whitespace category.
		/// </summary>
		public const string PaalwCategoryDefaultValue = "mijn-keuze";

		/// <summary>
		/// Instance readonly fields rather than consts, so reading them requires a factory
		/// instance.
		/// </summary>
		public readonly string PaalwParticlesDefaultWidgetName = "Mijn Keuze";
		
		public readonly string PaalwParticlesDefaultCampaignCode = "CMP-02356-Z1L5D4";

		/// <summary>
		/// Private values shared by the builders: the application name goes into device_application
		/// and the page types into page_type.
		/// </summary>
		private const string ApplicationNameValue = "news-app";
		private const string MyZoneSecureTypeValue = "register";
		private const string MyZonePageTypeValue = "mijnzone";
		private const string MenuPageTypeValue = "menu";
		private const string SettingsPageTypeValue = "settings";
		private const string BriefingPageTypeValue = "briefing";

		/// <summary>
		/// Fallback crm_campaigncode for the personalised-widget builders when the caller's code is
		/// blank; it holds the same string as PaalwParticlesDefaultCampaignCode.
		/// </summary>
		private const string PaalwCrmCampaigncodeDefaultValue = "CMP-02356-Z1L5D4";

		/// <summary>
		/// Written to access_walltype by the builders whose events involve no wall.
		/// </summary>
		private const string AccessWalltypeNone = "none";
		private const string ConversionWallCategory = "conversionwall";
		/// <summary>
		/// Sent as campaign_id on both conversion-wall events.
		/// </summary>
		private const string ConversionWallCampaignId = "2885";

		/// <summary>
		/// Screen names kept as instance fields; callers can pass one as screenName to
		/// CreateTagSaveParticles.
		/// </summary>
		public readonly string ArticleDetailScreenName = "article-detail";
		public readonly string TagOverviewScreenName = "tag-overview";
		public readonly string PersonalisedConfigScreenName = "personalised-config";

		/// <summary>
		/// Consulted only by the conversion-wall builders, to attach the current account id.
		/// </summary>
		private readonly IAccountRepository _accountRepo;

		/// <summary>
		/// The repository is stored without a null check; only the two conversion-wall builders
		/// dereference it, each time they are called.
		/// </summary>
		public NewsAppEventDataLayerFactory(IAccountRepository accountRepo)
		{
			_accountRepo = accountRepo;
		}

		/// <summary>
		/// Two keys only, with no event_label, for a tap on the trending button.
		/// </summary>
		public Dictionary<string, string> CreateTrendingButtonEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{"event_category", "trending"},
				{"event_action", "buttonclick"}
			};
		}

		/// <summary>
		/// The label joins position and title with " + ", for example sequenceNumber 3 and title
		/// "Storm" give "3 + Storm"; a null title leaves just "3 + ".
		/// </summary>
		public Dictionary<string, string> CreateTrendingArticleEventDataLayer(int sequenceNumber, string articleTitle)
		{
			return new Dictionary<string, string>
			{
				{"event_category", "trending"},
				{"event_action", "articleclick"},
				{"event_label", string.Format("{0} + {1}", sequenceNumber, articleTitle)}
            };
		}

		/// <summary>
		/// Tap on the logo, reusing the shared click action.
		/// </summary>
		public Dictionary<string, string> CreateLogoButtonEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", "logo" },
				{ "event_action", ClickActionName }
			};
		}

		public Dictionary<string, string> CreateMenuButtonEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", "hamburger" },
				{ "event_action", "hamburgerclick" }
			};
		}

		/// <summary>
		/// The menu item text goes into event_label unchanged; a null item is kept as a null value,
		/// which Dictionary allows.
		/// </summary>
		public Dictionary<string, string> CreateMenuItemEventDataLayer(string item)
		{
			return new Dictionary<string, string>
			{
				{ "event_category", "hamburger" },
				{ "event_action", "hamburgeritemclick" },
				{ "event_label", item}
			};
		}

		/// <summary>
		/// The three native-widget events share the AppEvent category and differ only in
		/// event_action.
		/// </summary>
		public Dictionary<string, string> CreateNativeWidgetArticlesLoadedEvent()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", AppEventName },
				{ "event_action", WidgetLoad }
			};

		}

		public Dictionary<string, string> CreateNativeWidgetEnabledEvent()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", AppEventName },
				{ "event_action", WidgetEnabled }
			};

		}

		public Dictionary<string, string> CreateNativeWidgetArticleClickedEvent()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", AppEventName },
				{ "event_action", WidgetClick }
			};
		}

		/// <summary>
		/// videoId is written twice, as event_label and as video_id, and the page is marked as
		/// secure, plus-only, with the login shown and the near-live wall type.
		/// </summary>
		public Dictionary<string, string> CreateAuthenticatedRedirectEvent(string pageUrl, string videoId)
		{
			return new Dictionary<string, string>
			{
				{ "event_category", NearLiveKey },
				{ "event_action",  ClickActionName },
				{ "event_label", videoId },
				{ "page_secure", "true" },
				{ "page_securetype", PageSecureTypePlus},
				{ "access_loginshown", "true" },
				{ "access_walltype", NearLiveKey },
				{ "page_url", pageUrl },
				{ "video_id", videoId }
			};
		}

		/// <summary>
		/// Note that event_category carries the value "PageView" here, and page_type marks the tag
		/// overview.
		/// </summary>
		public Dictionary<string, string> CreateMyNewsSearchDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "page_type", MyNewsPageType },
				{ "event_category", MyNewsEventType },
				{ "event_action", MyNewsEventAction }
			};
		}

		/// <summary>
		/// All hey events use category "hey"; most use the click action, while the label tells
		/// which control was used.
		/// </summary>
		public Dictionary<string, string> CreateHeyButtonClickEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ClickActionName},
				{ "event_label", HeyCategoryName}
			};
		}

		public Dictionary<string, string> CreateHeyNotificationClickEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ClickActionName},
				{ "event_label", HeyNotificationName}
			};
		}

		/// <summary>
		/// The hey panel being shown uses the view action instead of click.
		/// </summary>
		public Dictionary<string, string> CreateHeyShowedEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ViewActionName},
				{ "event_label", HeyCategoryName}
			};
		}

		public Dictionary<string, string> CreateHeyReplyPressedEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ClickActionName},
				{ "event_label", "1stereply"}
			};
		}

		public Dictionary<string, string> CreateHeyFinishConverstationEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ClickActionName},
				{ "event_label", "endreply"}
			};
		}

		public Dictionary<string, string> CreateHeyCloseButtonEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", ClickActionName},
				{ "event_label", "close"}
			};
		}

		/// <summary>
		/// A swipe-to-delete on hey uses its own "delete" action.
		/// </summary>
		public Dictionary<string, string> CreateHeySwipeDeleteEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", HeyCategoryName},
				{ "event_action", "delete"},
				{ "event_label", HeyCategoryName}
			};
		}

		/// <summary>
		/// The four article-detail navigation events share one category; event_action names the
		/// button or swipe direction.
		/// </summary>
		public Dictionary<string, string> CreateNextButtonClickEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", ArticleDetailCategoryKey},
				{ "event_action", NextButtonClickKey}
			};
		}

		public Dictionary<string, string> CreatePreviousButtonClickEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", ArticleDetailCategoryKey},
				{ "event_action", PreviousButtonClickKey}
			};
		}

		public Dictionary<string, string> CreateNextSwipeEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", ArticleDetailCategoryKey},
				{ "event_action", SwipeNextKey}
			};
		}

		public Dictionary<string, string> CreatePreviousSwipeEventDataLayer()
		{
			return new Dictionary<string, string>
			{
				{ "event_category", ArticleDetailCategoryKey},
				{ "event_action", SwipePreviousKey}
			};
		}

		/// <summary>
		/// Deeplink sign-on for a user who is new; the existing-user variant below differs only in
		/// action.
		/// </summary>
		public Dictionary<string, string> CreateSsoDeeplinkNewUserEventDataLayer() =>
			new Dictionary<string, string>
			{
				{ "event_category", SsoDeeplinkCategoryKey},
				{ "event_action", SsoDeeplinkNewUser}
			};

		public Dictionary<string, string> CreateSsoDeeplinkExistingUserEventDataLayer() =>
			new Dictionary<string, string>
			{
				{ "event_category", SsoDeeplinkCategoryKey},
				{ "event_action", SsoDeeplinkExistingUser}
			};

		/// <summary>
		/// Converts every non-string argument to text. For example, position 2 becomes "2", the
		/// Guid becomes its 36-character hyphenated form, and the login flag becomes "false".
		/// article must not be null, because ArticleId is read directly.
		/// </summary>
		public Dictionary<string, string> CreateParticlesWidgetArticleClickedDataLayer(
			ArticleOverviewItemViewModel article, Guid requestId, string requestSource, int position, string pageType)
			=> new Dictionary<string, string>
			{
				{ "event_category", "RecommendationWidget"},
				{ "event_action", ClickActionName},
				{ "event_label", "ParticlesWidget" },
				{ "page_type", pageType },
				{ "rec_articleid", article.ArticleId},
				{ "rec_source", requestSource },
				{ "rec_rank", position.ToString()},
				{ "rec_requestid", requestId.ToString() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

		/// <summary>
		/// The label is ArticleId and Title joined by "|", for example "123|Storm"; a null part
		/// turns into an empty string, so a null title gives "123|".
		/// </summary>
		public Dictionary<string, string> CreateReadLaterArticleDetailIconClick(ArticleOverviewItemViewModel article)
			=> new Dictionary<string, string>
			{
				{ "event_category", ReadLaterCategoryKey},
				{ "event_action", "click-button"},
				{ "event_label", article.ArticleId + "|" + article.Title},
				{ "crm_campaigncode", ReadLaterCrmCampaignCode }
			};

		/// <summary>
		/// Same layout as the icon click; only event_action tells add, delete and cancel apart.
		/// </summary>
		public Dictionary<string, string> CreateReadLaterArticleDetailMenuAdd(ArticleOverviewItemViewModel article)
			=> new Dictionary<string, string>
			{
				{ "event_category", ReadLaterCategoryKey},
				{ "event_action", "click-add"},
				{ "event_label", article.ArticleId + "|" + article.Title},
				{ "crm_campaigncode",  ReadLaterCrmCampaignCode}
			};
						
		public Dictionary<string, string> CreateReadLaterArticleDetailMenuDelete(ArticleOverviewItemViewModel article)
			=> new Dictionary<string, string>
			{
				{ "event_category", ReadLaterCategoryKey},
				{ "event_action", "click-delete"},
				{ "event_label", article.ArticleId + "|" + article.Title},
				{ "crm_campaigncode", ReadLaterCrmCampaignCode}
			};
		
		public Dictionary<string, string> CreateReadLaterArticleDetailMenuCancel(ArticleOverviewItemViewModel article)
			=> new Dictionary<string, string>
			{
				{ "event_category", ReadLaterCategoryKey},
				{ "event_action", "click-cancel"},
				{ "event_label", article.ArticleId + "|" + article.Title},
				{ "crm_campaigncode", ReadLaterCrmCampaignCode}
			};
		
		/// <summary>
		/// The only read-later builder that also adds the access fields.
		/// </summary>
		public Dictionary<string, string> CreateReadLaterArticleClick(ArticleOverviewItemViewModel article) =>
			new Dictionary<string, string>
			{
				{ "event_category", ReadLaterCategoryKey},
				{ "event_action", "click-article"},
				{ "event_label", article.ArticleId + "|" + article.Title},
				{ "crm_campaigncode", ReadLaterCrmCampaignCode},
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

		/// <summary>
		/// The personalised-widget builders put the fixed keys first and add event_category and
		/// crm_campaigncode last through the helper, whose Add would throw if either key were
		/// already in the initializer.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedWidgetOnboardingOpen(string category, string campaignCode)
		{
			const string eventLabel = "choose-tags";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ClickActionName},
				{ "event_label", eventLabel},
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};
			
			// For example, a category of "  " or null yields "mijn-keuze", while "sport" is kept
			// as given.
			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		public Dictionary<string, string> CreatePersonalisedWidgetConfigOpen(string category, string campaignCode)
		{
			const string eventLabel = "modify-tags";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ClickActionName},
				{ "event_label", eventLabel},
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// oldValues and newValues are passed through unchanged, so their format is whatever the
		/// caller builds.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedWidgetConfigSave(string category, string campaignCode,
			string oldValues, string newValues)
		{
			const string eventLabel = "save-tags";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ClickActionName},
				{ "event_label", eventLabel},
				{ "tag_oldvalues", oldValues},
				{ "tag_newvalues", newValues},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "device_application", ApplicationNameValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// Unlike the config-save builder, the action here is click-save and event_label holds the
		/// caller's screen name.
		/// </summary>
		public Dictionary<string, string> CreateTagSaveParticles(string category, string campaignCode,
			string oldValues, string newValues, string screenName)
		{
			const string eventAction = "click-save";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", eventAction},
				{ "event_label", screenName}, // E.g. {ArticleDetail or TagOverviewScreen }
				{ "tag_oldvalues", oldValues},
				{ "tag_newvalues", newValues},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "device_application", ApplicationNameValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};
			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		public Dictionary<string, string> CreatePersonalisedWidgetConfigClose(string category, string campaignCode)
		{
			const string eventLabel = "close";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ClickActionName},
				{ "event_label", eventLabel},
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// The followed and suggested tag sections use the show action, since they are displayed
		/// rather than tapped.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedWidgetConfigOpenFollowedTags(string category, string campaignCode)
		{
			const string eventLabel = "followed-tags";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ShowActionName},
				{ "event_label", eventLabel},
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};
			
			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		public Dictionary<string, string> CreatePersonalisedWidgetConfigOpenSuggestedTags(string category, string campaignCode)
		{
			const string eventLabel = "suggestions";
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ShowActionName},
				{ "event_label", eventLabel},
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};
			
			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// The article id fills both event_label and article_id; article must not be null.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedWidgetArticleClick(string category, 
			string campaignCode, ArticleOverviewItemViewModel article)
		{
			var dataLayer = new Dictionary<string, string>
			{
				{ "event_action", ClickActionName},
				{ "event_label", article.ArticleId},
				{ "article_id", article.ArticleId},
				{ "device_application", ApplicationNameValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "access_loginshown", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone }
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// A page-view layer with no event_action; it carries page_apppath and page_type, plus the
		/// category and campaign defaults.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedConfigurationViewed(string category, string campaignCode)
		{
			var dataLayer = new Dictionary<string, string>
			{
				{ "page_apppath", "/mijnkeuze" },
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "access_walltype", AccessWalltypeNone},
				{ "page_type", MyZonePageTypeValue},
				{ "access_loginshown", false.ToString().ToLower() }
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// For example, isLoggedIn true gives access_walltype "none" and access_loginshown "false",
		/// while false gives "mijnzone" and "true". These five keys overwrite any matching keys in
		/// the existing data layer.
		/// </summary>
		public Dictionary<string, string> CreatePersonalisedChannelViewDataLayer(
			IDataLayerViewModel existingDataLayerVM, bool isLoggedIn)
		{
			var dataLayer = new Dictionary<string, string>
			{
				{ "access_walltype", isLoggedIn ? AccessWalltypeNone : MyZonePageTypeValue},
				{ "access_loginshown", (!isLoggedIn).ToString().ToLower() },
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() }
			};

			// The result may be the view model's own dictionary, so the overwrites and the removal
			// below also show up there.
			var mergedDataLayer = MergeDataLayers(dataLayer, existingDataLayerVM);

			// Remove event_category so Cxense doesn't send a 'view' event 
			if (mergedDataLayer.ContainsKey("event_category"))
			{
				mergedDataLayer.Remove("event_category");
			}

			return mergedDataLayer;
		}

		/// <summary>
		/// The same keys as CreatePersonalisedConfigurationViewed except access_walltype, which is
		/// not set here.
		/// </summary>
		public Dictionary<string, string> CreateOnBoardingViewDataLayer(string category, string campaignCode)
		{
			var dataLayer = new Dictionary<string, string>
			{
				{ "page_apppath", "/mijnkeuze" },
				{ "access_loginshown", false.ToString().ToLower() },
				{ "device_application", ApplicationNameValue},
				{ "page_securetype", MyZoneSecureTypeValue},
				{ "page_secure", false.ToString().ToLower() },
				{ "page_type", MyZonePageTypeValue}
			};

			AddValueIfExistsOrDefault(dataLayer, "event_category", category, PaalwCategoryDefaultValue);
			AddValueIfExistsOrDefault(dataLayer, "crm_campaigncode", campaignCode, PaalwCrmCampaigncodeDefaultValue);

			return dataLayer;
		}

		/// <summary>
		/// The menu, settings and briefing views are static open page views with no event keys;
		/// each call returns a new dictionary.
		/// </summary>
		public Dictionary<string, string> CreateMenuViewDataLayer() => new Dictionary<string, string>
		{
			{ "page_apppath", "/menu" },
			{ "access_loginshown", false.ToString().ToLower() },
			{ "device_application", ApplicationNameValue},
			{ "page_securetype", "open"},
			{ "page_secure", false.ToString().ToLower() },
			{ "page_type", MenuPageTypeValue}
		};

		public Dictionary<string, string> CreateSettingsViewDataLayer() => new Dictionary<string, string>
		{
			{ "page_apppath", "/settings" },
			{ "access_loginshown", false.ToString().ToLower() },
			{ "device_application", ApplicationNameValue},
			{ "page_securetype", "open"},
			{ "page_secure", false.ToString().ToLower() },
			{ "page_type", SettingsPageTypeValue}
		};

		public Dictionary<string, string> CreateBriefingViewDataLayer() => new Dictionary<string, string>
		{
			{ "page_apppath", "/briefing" },
			{ "access_loginshown", false.ToString().ToLower() },
			{ "device_application", ApplicationNameValue },
			{ "page_securetype", "open" },
			{ "page_secure", false.ToString().ToLower() },
			{ "page_type", BriefingPageTypeValue }
		};

		// CONVERSION WALL //

		public Dictionary<string, string> CreateSoftPorousViewDataLayer(string articleId) => new Dictionary<string, string>
		{
			{ "event_action", ShowActionName },
			{ "campaign_id", ConversionWallCampaignId },			
			{ "event_label", $"/conversion/subscriptionwall/banner-lees-krant?art={articleId}" },
			{ "event_category", ConversionWallCategory },
			{ "event_non_interaction", true.ToString().ToLower() },
			{ "article_id", articleId },
			{ "device_application", ApplicationNameValue },			
			{"access_loginshown", false.ToString().ToLower()},
			{"access_walltype", AccessWalltypeNone},
			{"identity_accountid", _accountRepo.GetUserAccount()?.AccountId }
		};

		/// <summary>
		/// The account id is read from the repository at call time and is null when no account is
		/// returned; event_non_interaction is "true" even though this records a click.
		/// </summary>
		public Dictionary<string, string> CreateSoftPorousActionClickDataLayer(string articleId) => new Dictionary<string, string>
		{
			{ "event_action", "click-viewproducts" },
			{ "campaign_id", ConversionWallCampaignId },
			{ "event_label", "banner-lees-krant" },
			{ "event_category", ConversionWallCategory },
			{ "event_non_interaction", true.ToString().ToLower() },
			{ "article_id", articleId },
			{ "device_application", ApplicationNameValue },
			{"access_loginshown", false.ToString().ToLower()},
			{"access_walltype", AccessWalltypeNone},
			{"identity_accountid", _accountRepo.GetUserAccount()?.AccountId }
		};

		/// <summary>
		/// Sign-in and sign-out from the menu are filed under the conversion-wall category and
		/// differ only in label.
		/// </summary>
		public Dictionary<string, string> CreateMenuLoginEvent() => new Dictionary<string, string>
		{
			{ "event_action", ClickActionName },
			{ "event_label", "sign-in" },
			{ "event_category", ConversionWallCategory },
			{ "device_application", ApplicationNameValue },
			{ "access_loginshown", false.ToString().ToLower() },
			{ "access_walltype", AccessWalltypeNone }
		};

		public Dictionary<string, string> CreateMenuLogoutEvent() => new Dictionary<string, string>
		{
			{ "event_action", ClickActionName },
			{ "event_label", "sign-out" },
			{ "event_category", ConversionWallCategory },
			{ "device_application", ApplicationNameValue },
			{ "access_loginshown", false.ToString().ToLower() },
			{ "access_walltype", AccessWalltypeNone }
		};

		/// <summary>
		/// Inserts value under key, or defaultValue when value is null, empty or only whitespace.
		/// </summary>
		private void AddValueIfExistsOrDefault(Dictionary<string, string> dataLayer, string key, string value,
			string defaultValue)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				// Add, not the indexer, so the key must not already be present, or an
				// ArgumentException is thrown.
				dataLayer.Add(key, defaultValue);
			}
			else
			{
				dataLayer.Add(key, value);
			}
		}

		/// <summary>
		/// Copies every custom entry onto the existing data layer, and custom values win on
		/// conflicts.
		/// </summary>
		private Dictionary<string, string> MergeDataLayers(Dictionary<string, string> customDataLayer, IDataLayerViewModel existingDataLayerVM)
		{
			// Used as is when there is no view model or the view model has no DataLayer, so the
			// result then holds only the custom keys.
			var existingDataLayer = new Dictionary<string, string>();

			// Ensure that if there is an existing view model, we take the existing datalayer and 
			// add/override any custom datalayers dictionary to it
			if (existingDataLayerVM != null && existingDataLayerVM.DataLayer != null)
			{
				// DataLayer must really be a Dictionary<string, string>, or the cast throws; the
				// cast keeps the same instance, so it is modified in place.
				existingDataLayer = (Dictionary<string, string>)existingDataLayerVM.DataLayer;
			}

			// Override/add any properties to the existing datalayer
			foreach (var key in customDataLayer.Keys)
			{
				if (existingDataLayer.ContainsKey(key))
				{
					existingDataLayer[key] = customDataLayer[key];
				}
				else
				{
					existingDataLayer.Add(key, customDataLayer[key]);
				}
			}

			// Returns either the new dictionary or the view model's own instance.
			return existingDataLayer;
		}
	} 
}
