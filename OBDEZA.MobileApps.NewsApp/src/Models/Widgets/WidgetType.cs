/*
 * Widget kinds with explicit numeric values that do not follow declaration order, plus alias names
 * that share those values. An integer cast to WidgetType keeps its value even when no member
 * matches it, and zero is Unsupported.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
	public enum WidgetType
	{
		Unsupported = 0,
		Html = 1,
        Url = 156,
        Bel20 = 47,
		LiveSportsAnnouncement = 95,
		ArticleList = 105,
		Breaking = 110,
		Banner = 132,
		Poll = 135,
		Personalised = 147,
        Ad = 145,
		MessagentContentRenderer = 148,
        ReadLater = 150,
        Particles = 151,
        Profile = 152,
        Rss = 158,

        // Other names the code uses for the values above.
        ArticleListWidget = ArticleList,
        /// <summary>
        /// An alias equals its target, so Enum.ToString or GetName on such a value may return any
        /// name that shares it. Compare values, not names.
        /// </summary>
        EditorialBehindSlider = ArticleList,
        BannerWidget = Banner,
        Belgacom20Widget = Bel20,
        BreakingWidget = Breaking,
        CustomWidgetUrl = Html,
        UrlWidget = Url,
        LiveSportsWidget = LiveSportsAnnouncement,
        MessageContentRenderer = MessagentContentRenderer,
        ParticlesWidget = Particles,
        EditorialAnglesBehindSlider = Particles,
        ParticleBannerSlider = Particles,
        PersonalisedArticleListWidget = Personalised,
        PersonalisedBehindSlider = Personalised,
        PersonalisationStories = Personalised,
        PersonaliseWidget = Personalised,
        ProfileWidget = Profile,
        ReadLaterWidget = ReadLater,
        ReadLaterBehindSlider = ReadLater,
        RssWidget = Rss
    }
}
