/*
 * Holds the article items of a trending articles overview and their tracking data layer. Articles
 * starts as an empty list, and DataLayer stays null until a caller sets it.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class TrendingArticlesOverviewViewModel : BaseViewModel, IDataLayerViewModel
    {
        public TrendingArticlesOverviewViewModel() : base()
        {
            Articles = new List<ArticleOverviewItemViewModel>();
        }

        public List<ArticleOverviewItemViewModel> Articles { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }
    }
}
