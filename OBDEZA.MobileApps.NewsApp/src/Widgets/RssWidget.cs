/*
 * Widget showing a header and a list of RssItem entries, styled with the article list style
 * configuration. Items starts null until it is set.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets
{
    using System.Collections.Generic;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;

    public class RssWidget : Widget
    {
        public string Header { get; set; }

        public List<RssItem> Items { get; set; }

        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
