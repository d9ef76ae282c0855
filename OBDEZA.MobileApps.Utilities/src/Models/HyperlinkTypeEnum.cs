/*
 * Kinds of hyperlink targets. Each alias below the list shares the numeric value of an earlier
 * member, so equality cannot tell an alias from its target, and ToString may print either name.
 */
namespace OBDEZA.MobileApps.Utilities.Models
{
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
        SsoLink,
        Undefined,
        NativeUrlShare,
        Search,
        SectionWithoutHeader,

        // Other names the code uses for the values above.
        Default = Undefined,
        Interactive = InteractivePage,
        Extra = ExtraPage,
        Home = ChannelHomepage,
        Homepage = ChannelHomepage,
        Article = ArticleDetail,
        MorningBriefing = Briefing,
        ExternalLink = External,
        OpenMenuFlyout = Menu
    }
}
