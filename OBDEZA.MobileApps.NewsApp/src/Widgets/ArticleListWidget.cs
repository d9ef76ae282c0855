/*
 * Widget holding a list of article overview items, together with its name, header, style
 * configuration, paging behaviour, load-more URL, layout type and two display flags. The
 * constructor starts Articles as an empty list, so a new widget's list is empty rather than null.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets
{
    using System.Collections.Generic;
    using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;

    public class ArticleListWidget : Widget
    {
        public ArticleListWidget()
        {
            this.Articles = new List<ArticleOverviewItem>();
        }

        public string Name { get; set; }

        public string Header { get; set; }

        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }

        public List<ArticleOverviewItem> Articles { get; set; }

        public ArticleListWidgetPagingBehavior PagingBehavior { get; set; }

        public string LoadMoreUrl { get; set; }

        public ArticleListLayoutType LayoutType { get; set; }

        public bool ShowArticleNumbering { get; set; }

        public bool ShowIntro { get; set; }
    }
}
