namespace OBDEZA.MobileApps.Components.Notifications
{
    public enum DeeplinkType
    {
        Unknown,
        ArticleDetail,
        ArticleWidget,
        ChannelHomepage,
        ExtraPage,
        Search,
        Section,
        Tag,
        Briefing,
        LiveSports,
        LiveSportsArticle,
        Registration,
        Podcast
    }
}
