namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// Destinations a hyperlink can open.
    /// </summary>
    public enum HyperlinkTypeEnum
    {
        External,
        Section,
        Tag,
        ExtraPage,
        ChannelHomepage,
        ArticleDetail,
        Briefing,
        Menu,
        Personalised,
        InteractivePage,
        SsoLink
    }
}
