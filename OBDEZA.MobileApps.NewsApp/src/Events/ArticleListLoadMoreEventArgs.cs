/*
 * Event data asking an article list to load more, carrying an integer section and the load-more
 * URL, both fixed at construction.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class ArticleListLoadMoreEventArgs : EventArgs
    {
        public ArticleListLoadMoreEventArgs(int section, string loadMoreUrl)
        {
            Section = section;
            LoadMoreUrl = loadMoreUrl;
        }

        public int Section { get; }
        public string LoadMoreUrl { get; }
    }
}
