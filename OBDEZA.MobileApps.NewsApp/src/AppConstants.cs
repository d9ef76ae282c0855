/*
 * Holds the app's fixed values in nested static classes: ad placement settings, overview-page ad
 * lists, keys for custom template ad fields, UI element identifiers, storage, tracking and push
 * keys, brand names, and user-facing text. Most members are compile-time constants, but a few are
 * static fields or computed properties evaluated at run time. The Slot properties of three
 * article-detail placements read IsTALDAVEX on every access, so that one check decides which slot
 * values callers get. The static readonly arrays and sets are built once, when their class is
 * first used, and every reader shares the same instances.
 */
namespace OBDEZA.MobileApps.NewsApp
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using OBDEZA.MobileApps.NewsApp.Advertisement;
    using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

    /// <summary>
    /// Values are reached by their full nested path, for example
    /// AppConstants.AdConstants.ArticleDetail.AdBelowIntro.Slot, because every class here is static
    /// and none can be instantiated.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// Expression-bodied, so the test runs again on each read rather than being cached. It uses
        /// a C# 9 "is ... or ..." pattern, which is true when the tested string equals any one of
        /// the five listed BrandNames constants (GE, LD, HD, NHD, YC) and false otherwise.
        /// </summary>
        public static bool IsTALDAVEX =>
            "DSO" is BrandNames.GE or BrandNames.LD or BrandNames.HD or BrandNames.NHD or BrandNames.YC;

        /// <summary>
        /// Groups the ad values: per-placement settings for the article detail page, ad lists for
        /// overview pages, the keys and text used for custom template and native ads, and the
        /// template IDs that the placements refer to.
        /// </summary>
        public static class AdConstants
        {
            /// <summary>
            /// Each nested class describes one article-detail placement through the same four
            /// members: Name, Slot, AdSizes and CustomTemplateIds. Several placements share a Name
            /// (mediumrectangle appears in both AdBelowIntro and AdRectangleDraleVan, and native in
            /// both related-article classes), so a Name alone does not identify a placement.
            /// </summary>
            public static class ArticleDetail
            {
                public static class AdBelowIntro
                {
                    public const string Name = "mediumrectangle";
                    /// <summary>
                    /// Gives b1 when IsTALDAVEX is true and t1 when it is false, and is evaluated
                    /// again on every read.
                    /// </summary>
                    public static string Slot => IsTALDAVEX ? "b1" : "t1";

                    /// <summary>
                    /// Static readonly fixes only the array reference. Any caller can still replace
                    /// the elements, and every later reader of this placement would see that
                    /// change.
                    /// </summary>
                    public static readonly AdSize[] AdSizes =
                        {
                            new(320, 250),
                            new(300, 250),
                            new(320, 180)
                        };

                    /// <summary>
                    /// Uses the MHVideo template ID, which AdBelowArticle also uses.
                    /// </summary>
                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.MHVideo };
                }

                public static class AdBelowArticle
                {
                    public const string Name = "rectangle";

                    public static readonly AdSize[] AdSizes =
                        {
                            new(320, 250),
                            new(300, 250),
                            new(320, 200)
                        };

                    /// <summary>
                    /// This is a settable static field, not a computed property. It stays t1
                    /// whatever IsTALDAVEX gives, and any assignment changes the slot for every
                    /// later reader.
                    /// </summary>
                    public static string Slot = "t1";

                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.MHVideo };
                }

                public static class AdBottomPage
                {
                    public const string Name = "advertorial";
                    /// <summary>
                    /// When IsTALDAVEX is true, the three computed slots are b1 (AdBelowIntro), b2
                    /// (AdLigatus) and b3 (here). When it is false they become t1, ligatus and b1,
                    /// so b1 moves from AdBelowIntro to this placement.
                    /// </summary>
                    public static string Slot => IsTALDAVEX ? "b3" : "b1";

                    public static readonly AdSize[] AdSizes =
                        {
                            new(1, 1)
                        };

                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.TALDAVEXArticle };
                }

                public static class AdLigatus
                {
                    public const string Name = "ligatus";
                    /// <summary>
                    /// In the false case this falls back to the placement's own Name, so Slot and
                    /// Name are both ligatus.
                    /// </summary>
                    public static string Slot => IsTALDAVEX ? "b2" : Name;

                    public static readonly AdSize[] AdSizes =
                        {
                            new(1, 1)
                        };

                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.MHLigatus };
                }

                public static class AdRectangleDraleVan
                {
                    public const string Name = "mediumrectangle";
                    /// <summary>
                    /// Because this is a const, its value is copied into calling code at compile
                    /// time. The DraleVan placements use the numeric slots 1 and 2 instead of the t
                    /// and b values above.
                    /// </summary>
                    public const string Slot = "1";

                    /// <summary>
                    /// OverviewAdsLim reuses these four sizes by turning them into a list.
                    /// </summary>
                    public static readonly AdSize[] AdSizes =
                        {
                            new AdSize(320, 240),
                            new AdSize(300, 250),
                            new AdSize(320, 100),
                            new AdSize(320, 50)
                        };

                    /// <summary>
                    /// The array is empty rather than null, so callers can enumerate it without a
                    /// null check.
                    /// </summary>
                    public static readonly string[] CustomTemplateIds = Array.Empty<string>();
                }

                /// <summary>
                /// Differs from AdRelatedArticlesDraleVan2 only in Slot (1 against 2). Both share
                /// the Name native, the single size and the DraleVan template.
                /// </summary>
                public static class AdRelatedArticlesDraleVan1
                {
                    public const string Name = "native";
                    public const string Slot = "1";

                    public static readonly AdSize[] AdSizes =
                        {
                            new(2, 2)
                        };

                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.DraleVanTemplateId };
                }

                public static class AdRelatedArticlesDraleVan2
                {
                    public const string Name = "native";
                    public const string Slot = "2";

                    public static readonly AdSize[] AdSizes =
                        {
                            new(2, 2)
                        };

                    public static readonly string[] CustomTemplateIds = { TemplateIdCustomTemplateAd.DraleVanTemplateId };
                }
            }

            /// <summary>
            /// Ad lists for article overview pages. Each entry is an OverviewAdViewModel built from
            /// a placement name, a null second argument, a slot, a template ID array and a size
            /// list, with ArticlesBeforeAd set afterwards through an object initializer.
            /// </summary>
            public static class ArticleOverviewPages
            {
                /// <summary>
                /// The SortedSet orders entries by OverviewAdViewModel's default comparison. Its
                /// Add skips any entry that compares equal to one already present, so a second
                /// entry that compares equal to the first would silently leave the set with one
                /// item.
                /// </summary>
                public static readonly SortedSet<OverviewAdViewModel> OverviewAds = new()
                {
                    new OverviewAdViewModel(
                            "mediumrectangle",
                            null,
                            "t1",
                            new string[] {  },
                            new()
                            {
                                new(320, 250),
                                new(300, 250)
                            })
                        {
                            // The two entries here differ in name, slot (t1 against b1), template
                            // list (empty against MHArticle), sizes and ArticlesBeforeAd (2
                            // against 4).
                            ArticlesBeforeAd = 2
                        },
                    new OverviewAdViewModel(
                            "advertorial",
                            null,
                            "b1",
                            new[] { TemplateIdCustomTemplateAd.MHArticle },
                            new()
                            {
                                new(300, 100)
                            })
                        {
                            ArticlesBeforeAd = 4
                        }
                };

                /// <summary>
                /// The single entry is built from AdRectangleDraleVan's members, so its name, slot
                /// and sizes follow that class. ToList copies the sizes into a new List, so
                /// changing that list leaves the AdSizes array untouched.
                /// </summary>
                public static readonly SortedSet<OverviewAdViewModel> OverviewAdsLim = new()
                {
                    new OverviewAdViewModel(
                            ArticleDetail.AdRectangleDraleVan.Name,
                            null,
                            ArticleDetail.AdRectangleDraleVan.Slot,
                            Array.Empty<string>(),
                            ArticleDetail.AdRectangleDraleVan.AdSizes.ToList())
                        {
                            // Set to 1 here, against 2 and 4 in OverviewAds.
                            ArticlesBeforeAd = 1
                        }
                };
            }

            /// <summary>
            /// Field-name keys for custom template ads. The MH keys are lowercase, while the
            /// DraleVan and TALDAVEX keys are capitalized, and DraleVanArticleTitleKey and
            /// TALDAVEXArticleTitleKey share the same value, Title.
            /// </summary>
            public static class CustomTemplateAdKeys
            {
                public const string MHLigatusContentKey = "html";

                public const string MHArticleTitleKey = "title";

                public const string MHArticleImageKey = "image";

                public const string MHArticleAdvertiserKey = "adverteerder";

                public const string DraleVanArticleAdvertiserKey = "Advertiser";

                public const string DraleVanArticleImageKey = "SmallImage";

                public const string DraleVanArticleTitleKey = "Title";

                public const string TALDAVEXArticleTitleKey = "Title";

                public const string TALDAVEXArticleImageKey = "Image";
            }

            /// <summary>
            /// Fixed ad text. DraleVanNativeAdvertiserCopy ends with a space, so text appended
            /// directly after it is separated by that space.
            /// </summary>
            public static class NativeAdCopy
            {
                public const int MaxAllowedCharactersDraleVanCopy = 18;
                public const string DraleVanNativeAdvertiserCopy = "DOOR ";
                public const string DraleVanNativeAdvertiserSponsorCopy = "VAN ONZE PARTNER";
                public const string NativeVideoMoreInfoButton = "Meer Informatie";
            }

            /// <summary>
            /// Template IDs kept as strings and referenced from the CustomTemplateIds arrays and
            /// from OverviewAds. Each one is used by at least one placement in AdConstants, and
            /// MHVideo is used by two.
            /// </summary>
            public static class TemplateIdCustomTemplateAd
            {
                public const string MHArticle = "11763133";
                public const string MHVideo = "11751912";
                public const string MHLigatus = "11779968";
                public const string DraleVanTemplateId = "10059200";
                public const string TALDAVEXArticle = "11788726";
            }
        }

        public static class Settings
        {
            public const int ChannelInvisibleFragmentsInMemory = 4;
            /// <summary>
            /// A static field rather than a const, because C# does not allow TimeSpan constants. It
            /// holds five seconds and can be reassigned at run time.
            /// </summary>
            public static TimeSpan DidomiOnReadyTimeout = TimeSpan.FromSeconds(5);
        }

        /// <summary>
        /// Both members are settable static fields and therefore shared, mutable state.
        /// SkipLoginStateParameter is a single NameValueCollection holding the pair jump=login, and
        /// any entry a caller adds to it stays there for every later user.
        /// </summary>
        public static class PersonalisedNewsConstants
        {
            // Personalised EndPoints
            public static string PersonalisedNewsUriMarker = "personalised/";

            // Personalised Article Urls
            public static NameValueCollection SkipLoginStateParameter = new() { { "jump", "login" } };
        }

        /// <summary>
        /// Identifier strings for UI elements. Each value equals its member name except PlusImage
        /// (plus_teaser), RelatedArticleTeaserTitle (TeaserTitle) and RelatedArticleTeaserImage
        /// (TeaserImage).
        /// </summary>
        public static class AccessibilityIdentifiers
        {
            public const string HeaderButton = "HeaderButton";

            public const string MenuButton = "MenuButton";

            public const string TrendingButton = "TrendingButton";

            public const string CloseButton = "CloseButton";

            public const string BackButton = "BackButton";

            public const string PlusImage = "plus_teaser";

            public const string ScrollViewNews = "ScrollViewNews";

            public static class ArticleDetail
            {
                public const string TitleLabel = "TitleLabel";

                /// <summary>
                /// Has the same value as ArticleOverview.TeaserTitle, so this identifier alone does
                /// not tell the two screens apart.
                /// </summary>
                public const string RelatedArticleTeaserTitle = "TeaserTitle";

                public const string ScrollContainer = "ScrollContainer";

                public const string RelatedArticleTeaserImage = "TeaserImage";
            }

            public static class ArticleOverview
            {
                public const string TeaserTitle = "TeaserTitle";

                public const string LoadMoreButton = "LoadMoreButton";
            }

            public static class Menu
            {
                public const string SearchBar = "SearchBar";
            }
        }

        /// <summary>
        /// Android package names of the Facebook, WhatsApp and Twitter apps.
        /// </summary>
        public static class AndroidPackageNames
        {
            public const string Facebook = "com.facebook.katana";
            public const string Whatsapp = "com.whatsapp";
            public const string Twitter = "com.twitter.android";
        }

        public static class ApiKeys
        {
            public const string Didomi = "YOUR_DIDOMI_API_KEY";
        }

        /// <summary>
        /// Two keys under the same reverse-domain prefix. The @ verbatim prefix has no effect here
        /// because the strings contain no escape sequences.
        /// </summary>
        public static class AppWidget
        {
            public const string WidgetDataKey = @"com.valnerio.mobileapps.newsapp.WIDGETDATA";
            public const string LastUpdateKey = @"com.valnerio.mobileapps.newsapp.widget.lastupdate";
        }

        /// <summary>
        /// Each value equals its member name. IsTALDAVEX tests against five of them: GE, LD, HD,
        /// NHD and YC.
        /// </summary>
        public static class BrandNames
        {
            public const string DSO = "DSO";
            public const string GVA = "GVA";
            public const string HBVL = "HBVL";
            public const string RENVOLIN = "RENVOLIN";
            public const string DRALEVAN = "DRALEVAN";
            public const string NHD = "NHD";
            public const string LD = "LD";
            public const string HD = "HD";
            public const string YC = "YC";
            public const string GE = "GE";
        }

        public static class BroadcastReceiverKeys
        {
            public const string ScrollToTopKey = "com.valnerio.channel.scrollToTop";
        }

        /// <summary>
        /// WhoAmi keeps mixed case while the other two values are lowercase, which matters wherever
        /// they are compared case-sensitively.
        /// </summary>
        public static class CheatCodeTriggerValues
        {
            public const string Briefing = "briefing";

            public const string DfpDebug = "dfpdebug";

            public const string WhoAmi = "WhoAmi";
        }

        public static class Gdpr
        {
            // Purpose
            public const string SocialMediaPurposeId = "social_media";
        }

        public static class Html
        {
            /// <summary>
            /// HTML fragment with inline styles: white text in a centred, 300px-wide block. The
            /// inner double quotes are escaped with backslashes because this is a regular, not
            /// verbatim, string.
            /// </summary>
            public const string VideoNotAvailableMessage =
                "<div style=\"color: #FFF; margin: 0 auto; width: 300px;\"><p>Video momenteel niet beschikbaar<br />Probeer het later opnieuw</p></div>";
        }

        /// <summary>
        /// All four identifiers share the MARLIN_APP_ prefix.
        /// </summary>
        public static class Menu
        {
            public const string AppMenu = "MARLIN_APP_MENU";
            public const string AppChannelNavigation = "MARLIN_APP_CHANNELNAVIGATION";
            public const string AppBottomMenu = "MARLIN_APP_MENU_BOTTOM";
            public const string AppTabs = "MARLIN_APP_TABS";
        }

        public static class NavigationActionKeys
        {
            public const string Any = "any";
        }

        /// <summary>
        /// Android and iOS app versions are reported under separate tag names.
        /// </summary>
        public static class PushProviderTags
        {
            public const string LocationServiceEnabled = "LocationServiceEnabled";
            public const string LocationServiceBackground = "LocationServiceBackground";
            public const string AppVersionAndroid = "AppVersionAndroid";
            public const string AppVersionIOS = "AppVersionIOS";
        }

        /// <summary>
        /// Each value is its member name without the Config suffix; for example, CybetorConfig
        /// holds Cybetor.
        /// </summary>
        public static class RegistrationKeys
        {
            public const string CybetorConfig = "Cybetor";
            public const string TealiumConfig = "Tealium";
            public const string ValnerioAzureTrackerConfig = "ValnerioAzureTracker";
            public const string XCenseTrackerConfig = "XCenseTracker";
            public const string NOBOConfig = "NOBO";
        }

        public static class RequestHeaders
        {
            public const string AppVersionHeader = "AppVersion";
        }

        public static class SearchViewFunctionKeys
        {
            public const string InAppMessage = "iam";
            public const string Trigger = "trigger";
            public const string ExtraPagePrefix = "extra";
            public const string TestArticle = "test-article";
            public const string ArticleCounter = "article-counter";
            public const string InAppDebug = "inappdebug";
            public const string LeesLater = "leeslater";
            public const string DebugInfo = "debuginfo";
        }

        /// <summary>
        /// Two stored key strings differ from their member names: SetCrashFreeDaysFirstTimeKey and
        /// BottomMenuLastChangeDate, whose value ends in Key. Search by value, not by member name,
        /// when tracing stored data.
        /// </summary>
        public static class SettingsStorageKeys
        {
            public const string SetCrashFreeDaysFirstTimeKey = "firstStartupAfterCrashDateFirstTimeSet";
            public const string AnsweredPollQuestions = "AnsweredPollQuestions";
            public const string DateOfLastBriefingFlow = "DateOfLastBriefingFlow";
            public const string BriefingEnabled = "BriefingEnabled";
            public const string IdOfLastBriefingFlow = "IdOfLastBriefingFlow";
            public const string BottomMenuLastChangeDate = "BottomMenuLastChangeDateKey";
        }

        /// <summary>
        /// Both URLs end with a query parameter and an equals sign, so anything appended becomes
        /// that parameter's value. Under URL rules, that value needs percent-encoding.
        /// </summary>
        public static class SocialMediaShareUrl
        {
            public const string Facebook = @"https://www.facebook.com/sharer/sharer.php?u=";

            public const string Twitter = @"https://twitter.com/intent/tweet?text=";
        }

        public static class SwrveInAppEvents
        {
            public const string SwrveOnboardingTrigger = "MyNewsTriggerOnboarding";
        }

        /// <summary>
        /// The first two are the standard UTM campaign query parameters.
        /// </summary>
        public static class Tracking
        {
            public const string CampaignSource = "utm_source";
            public const string CampaignMedium = "utm_medium";
            public const string Referrer = "referral";
            public const string FacebookApplinkQueryKey = "al_applink_data";
        }

        /// <summary>
        /// User-facing text. Members containing {0} are composite format strings for string.Format,
        /// so any literal brace added to them must be doubled.
        /// ConnectionBadConnectionRetryWithOneSecond is a separate fixed string that has the 1
        /// written in.
        /// </summary>
        public static class Words
        {
            public const string ConnectionTechnicalIssueNoRetry = "Technische storing. Probeer later opnieuw.";

            public const string ConnectionBadConnectionRetryWithSeconds =
                "Verbindingsprobleem. Opnieuw proberen over {0} seconden...";

            public const string ConnectionBadConnectionRetryWithOneSecond =
                "Verbindingsprobleem. Opnieuw proberen over 1 seconde...";
            public const string ConnectionBadConnectionRetriesFailed =
                "Verbindingsprobleem. Bekijk je netwerkinstellingen en probeer opnieuw.";
            public const string ConnectionBadConnectionRetry = "Verbindingsprobleem...";
            public const string NoInternetConnection = "Geen internetverbinding";
            public const string Yes = "Ja";
            public const string No = "Nee";
            public const string Top10MostRead = "TOP 10 MEEST GELEZEN";
            public const string Search = "Zoeken";
            public const string Settings = "Instellingen";
            public const string YourData = "Mijn gegevens";
            public const string Login = "Inloggen";
            public const string NoSearchResultsFound = "Sorry, geen artikels gevonden voor {0}. Probeer andere zoekterm(en).";
            public const string SignUp = "Aanmelden";
            public const string SignOut = "Afmelden";
            public const string SubscriptionButtonTitle = "Abonneer nu";
            public const string TagTitleCopy = "Meer over";
            public const string Following = "Volgend";
            public const string Follow = "Volgen";
            public const string ArticleShareFailed = "Er ging iets mis. Probeer later opnieuw.";
        }
    }
}
