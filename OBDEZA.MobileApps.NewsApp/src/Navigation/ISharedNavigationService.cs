/*
 * Platform-neutral navigation calls: open the read-later page, open an article overview item, or
 * show an article detail pager built from its controller.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;

namespace OBDEZA.MobileApps.NewsApp.Navigation
{
    public interface ISharedNavigationService
    {
        void NavigateToReadLaterPage();

        void OpenArticleOverViewItem(ArticleOverviewItemViewModel item);

        void NavigateToArticleDetailPager(ArticleDetailPagerController controller);
    }
}
