/*
 * Enumerates the cell kinds the Android overview helpers work with.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    /// <summary>
    /// No member has an explicit value, so each takes its zero-based position, Html being 0 and Rss
    /// 37; inserting or reordering members changes the numbers of every later one.
    /// </summary>
    public enum CellType
    {
        Html,
        Breaking,
        BreakingWithSlider,
        BreakingAnnouncement,
        ArticleVerticalLeft,
        ArticleVerticalRight,
        ArticleVerticalNoImage,
        ArticleVerticalLeftOptionsEnabled,
        ArticleVerticalRightOptionsEnabled,
        ArticleVerticalNoImageOptionsEnabled,
        ArticleTiled,
        ArticleTiledBothBehind,
        ArticleTiledLeftBehind,
        ArticleTiledRightBehind,
        ArticleFullImage,
        ArticleSliderImageBehind,
        ArticleSliderImageTop,
        ArticleSliderImageTopFullWidth,
        ArticleFooter,
        ArticleLoadMore,
        ArticleInfiniteScroll,
        LiveSports,
        Ad,
        Bel20,
        EditionHeader,
        Banner,
        Poll,
        Personalised,
        PersonalisedEmptyState,
        PersonalisedEmptyView,
        MessagentContentRenderer,
        ReadLater,
        ReadLaterEmptyState,
        Particles,
        Profile,
        Header,
        Url,
        Rss
    }
}
