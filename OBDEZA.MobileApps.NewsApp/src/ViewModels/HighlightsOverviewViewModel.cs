/*
 * Holds the article items of a highlights overview page and its tracking data layer. Articles
 * starts as an empty list, while DataLayer stays null until set.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class HighlightsOverviewViewModel : BaseViewModel, IDataLayerViewModel
    {
        public HighlightsOverviewViewModel() : base()
        {
            Articles = new List<ArticleOverviewItemViewModel>();
        }

        public List<ArticleOverviewItemViewModel> Articles { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }
    }
}
