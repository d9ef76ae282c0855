/*
 * A data holder with no logic beyond the constructor. Besides the articles and next-page URL it
 * carries the selector map, paging behaviour, widget definition id, page metadata and DataLayer
 * values.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// A list of articles with the URL of its next page.
    /// </summary>
    public class ArticleOverview : IDataLayer
    {
        public ArticleOverview()
        {
            // A reader or caller that later sets Articles, even to null, replaces this list.
            Articles = new List<ArticleOverviewItem>();
        }

        public List<ArticleOverviewItem> Articles { get; set; }
        public string LoadMoreUrl { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
        public ArticleListWidgetPagingBehavior PagingBehavior { get; set; }
        public Guid PublishedWidgetDefinitionId { get; set; }
        public Metadata Metadata { get; set; }
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
