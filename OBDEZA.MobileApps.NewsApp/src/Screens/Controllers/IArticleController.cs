using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    /// <summary>
    /// A controller for items, as a list or detail view
    /// </summary>
    public interface IArticleController
    {
        /// <summary>
        /// Update the contents of the articles in the article overview
        /// </summary>
        /// <param name="data">The api data</param>
        /// <returns>the number of articles passed</returns>
        int UpdateArticleOverview(ArticleOverviewViewModel data);
    }
}
