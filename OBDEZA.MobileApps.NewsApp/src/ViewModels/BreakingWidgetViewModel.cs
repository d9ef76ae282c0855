/*
 * Describes a breaking-news widget: a main article, related articles, a phase, an announcement, a
 * title and a category.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class BreakingWidgetViewModel : WidgetViewModel
    {
        public BreakingWidgetViewModel()
        {
            Articles = new List<ArticleOverviewItemViewModel>();
            WidgetType = WidgetType.Breaking;
        }

        public List<ArticleOverviewItemViewModel> Articles { get; set; }
        public ArticleOverviewItemViewModel MainArticle { get; set; }
        public BreakingWidgetPhase Phase { get; set; }
        public Announcement Announcement { get; set; }
        public string Title { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// HasRelated counts only Articles, not MainArticle. It depends on Articles not being null,
        /// which the constructor's empty list ensures unless a caller assigns null.
        /// </summary>
        public bool HasRelated => Articles.Count > 0;
    }
}
