using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// The articles of a particles widget, fetched from the widget's own URL.
    /// </summary>
    public class ParticlesArticleListModel
    {
        public List<ArticleOverviewItem> Articles { get; set; }
        public Guid PublishedWidgetDefinitionId { get; set; }
    }
}
