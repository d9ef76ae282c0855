/*
 * Path keys that DeeplinkParser matches against a link once the custom scheme is stripped.
 * LiveSport begins with ArticleDetail's key, so a live-sport link contains both. Which one the
 * parser picks depends on the order it tries them.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public static class DeepLinkUrlMapping
    {
        public class MarlinDeeplinkTypesUrlMapping
        {
            public const string LiveSport = "news/article/sportwereld/live";
            public const string ArticleDetail = "news/article";
            public const string Extrapagina = "page/extrapage";
            public const string Briefing = "page/briefing";
            public const string LiveSports = "page/livesports";
            public const string Section = "page/section";
            public const string Tag = "page/tag";
            public const string ArticleWidget = "widget";
            public const string Registration = "registration";
            public const string Podcast = "news/podcast";
        }
    }
}
