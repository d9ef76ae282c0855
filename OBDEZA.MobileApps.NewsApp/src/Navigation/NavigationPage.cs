/*
 * Names the app's navigable destinations, from channel home and article screens to settings,
 * login, consent wall and menu.
 */
namespace OBDEZA.MobileApps.NewsApp.Navigation
{
    public enum NavigationPage
    {
        /// <summary>
        /// Members take implicit values counting up from zero, so inserting or reordering one
        /// shifts the number of every later member.
        /// </summary>
        ChannelHome,
        Settings,
        ArticleDetail,
        InternalWebsite,
        Tag,
        ExtraPage,
        Section,
        Search,
        External,
        Login,
        SingleArticle,
        ImagePager,
        Video,
        SplashAd,
        RegionSelection,
        City,
        Edition,
        EditionSelection,
        MyNews,
        MyNewsEdit,
        Briefing,
        PersonalisedOnBoarding,
        PersonalisedConfiguration,
        SoftPorous,
        InteractivePage,
        HardConsentWall,
        ArticleOfferDetail,
        ChangeCity,
        EditionListScreen,
        LinkHandler,
        Menu,
        MyRegion,
        NotificationsSettings
    }
}
