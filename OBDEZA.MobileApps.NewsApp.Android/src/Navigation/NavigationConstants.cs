/*
 * Holds shared navigation constants: a URL fragment for article detail links, intent extra keys
 * and activity request codes.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    public static class NavigationConstants
    {
        /// <summary>
        /// Includes both slashes, so it matches only a whole cnt path segment, not text that merely
        /// contains those letters.
        /// </summary>
        public const string ArticleDetailUrlIdentifier = "/cnt/";

        /// <summary>
        /// Keys for intent extras. Every value here is distinct, so the sending and the receiving
        /// side must use the same constant to find an extra, and a new key must not reuse an
        /// existing string.
        /// </summary>
        public static class IntentExtras
        {
            public const string ArticleId = "com.valnerio.meteringactivity.articleid";
            public const string ArticleHash = "com.valnerio.meteringactivity.articlehash";        
            public const string ArticleDetailPagerShowArticleCount = "com.valnerio.showarticlecount";
            public const string ScrollToTopChannel = "com.valnerio.scrolltotopchannel";

            public const string LoginSucceeded = "com.valnerio.loginactivity.succeeded";
            public const string LoginUrl = "com.valnerio.loginactivity.url";

            public const string LoginPersonalisedUrl = "com.valnerio.intentextras.loginurl";
            public const string LoginPersonalisedJump = "com.valnerio.intentextras.loginjump";

            public const string ArticleClick = "com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_CLICK";
            public const string ArticlePosition = "com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_POSITION";
            public const string DataLoaded = "com.valnerio.mobileapps.newsapp.DATA_LOADED";
            public const string Articles = "com.valnerio.mobileapps.newsapp.ARTICLES";

            public const string PersonalisedSelectorId = "com.valnerio.mobileapps.newsapp.PERSONALISED_SELECTOR_ID";
            public const string PersonalisedGuidPublishedWidgetDefinitionId = "com.valnerio.mobileapps.newsapp.Published_Widget_Definition_ID";
            public const string PersonalisedSelection = "com.valnerio.mobileapps.newsapp.PERSONALISED_SELECTION";
            public const string PersonalisedArticlesResult = "com.valnerio.mobileapps.newsapp.PERSONALISED_ARTICLES_RESULT";

            public const string BriefingActivityIgnoredTimed = "com.valnerio.mobileapps.newsapp.BRIEFING_IGNORE_TIMED";
            public const string BriefingActivityId = "com.valnerio.mobileapps.newsapp.BRIEFING_ID";

            public const string ArticleCounterLoggedIn = "com.valnerio.mobileapps.newsapp.ARTICLE_COUNTER_LOGGED_IN";

            public const string MeteringActivityOnConfirm = "com.valnerio.mobileapps.newsapp.METERING_CONFIRM";
        }

        /// <summary>
        /// Request codes run from 100 to 105 without gaps or duplicates, so an activity result can
        /// be told apart by its code alone; a new code must not reuse one of these values.
        /// </summary>
        public static class RequestCodes
        {
            public const int ArticleDetailPaywallKey = 100;
            public const int PersonalisedOnboardingKey = 101;
            public const int PersonalisedOnboardingLoginKey = 102;
            public const int PersonalisedOnboardingLoginNextKey = 103;
            public const int PersonalisedConfigurationKey = 104;
            public const int ArticleReadLoginKey = 105;
        }
    }
}
