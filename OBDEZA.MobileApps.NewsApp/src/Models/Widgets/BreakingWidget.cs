/*
 * Holds a breaking-news block as a Widget subclass, filled from the widget's JSON. It carries a
 * title, category and phase, one main article, further articles and an announcement.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    public class BreakingWidget : Widget
    {
        public string Title { get; set; }
        public string Category { get; set; }
        public BreakingWidgetPhase Phase { get; set; }
        public ArticleOverviewItem MainArticle { get; set; }
        public List<ArticleOverviewItem> Articles { get; set; }
        public Announcement Announcement { get; set; }
    }
}
