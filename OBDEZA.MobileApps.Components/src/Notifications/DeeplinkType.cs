namespace OBDEZA.MobileApps.Components.Notifications
{
    /// <summary>
    /// Deeplink categories; Unknown is first, so it is the enum's default value.
    /// </summary>
    public enum DeeplinkType
    {
        Unknown,
        ArticleDetail,
        ArticleWidget,
        Briefing,
        ExtraPage,
        LiveSports,
        LiveSportsArticle,
        Section,
        Tag,
        Registration,
        Podcast,
        Dossier,
        ChannelHomepage,
        Search
    }
}
