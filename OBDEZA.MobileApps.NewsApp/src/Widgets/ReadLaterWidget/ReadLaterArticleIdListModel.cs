/*
 * Holds the read-later article IDs. The list starts null until it is set.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget
{
    using System.Collections.Generic;

    public class ReadLaterArticleIdListModel
    {
        public List<string> ArticleIds { get; set; }
    }
}
