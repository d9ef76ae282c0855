/*
 * Names the performance traces that can be started and stopped.
 */
namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public enum MHTrace
    {
        FirstReadTime,
        FirstArticleReadTime,
        PushMessageReadTime,
        AppStartupTime,
        BootstrapLoadTime,
        /// <summary>
        /// BasePerformanceMonitoring.GetTraceKey has no name for this or any later member and
        /// returns null for them.
        /// </summary>
        AppStart,
        Startup,
        ArticleOpen,
        OpenArticle,
        HomepageTileTap,
        FromPushNotification,
        ArticleDetailFragment,
        ArticleDetailFragmentDataLoaded,
        ArticleDetailLoadingTime,
        ArticleDetailLoadingBodyTime,
        SearchFluidIntoPage
    }
}
