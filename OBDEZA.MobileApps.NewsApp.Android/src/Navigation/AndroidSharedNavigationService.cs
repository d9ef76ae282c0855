using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;

namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    /// <summary>
    /// The navigation the shared controllers ask for, done by the app's navigation service.
    /// </summary>
    public class AndroidSharedNavigationService : ISharedNavigationService
    {
        private readonly NavigationService _navigationService;

        public AndroidSharedNavigationService(NavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// The app has no read-later screen of its own: saved articles are a page the API serves
        /// and the menu opens, so there is nothing to open here.
        /// </summary>
        public void NavigateToReadLaterPage()
        {
        }

        public void OpenArticleOverViewItem(ArticleOverviewItemViewModel item)
        {
            _navigationService.NavigateToSingleArticle(item.ArticleId);
        }

        public void NavigateToArticleDetailPager(ArticleDetailPagerController controller)
        {
            _navigationService.ArticleDetailPagerControllerNavigateTo(controller);
        }
    }
}
