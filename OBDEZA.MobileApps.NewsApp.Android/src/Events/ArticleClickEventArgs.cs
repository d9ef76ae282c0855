/*
 * Event data for an article click, holding the clicked overview item; only subclasses can reassign
 * it.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class ArticleClickEventArgs : EventArgs
    {
        public ArticleOverviewItemViewModel Article { get; protected set; }

        public ArticleClickEventArgs(ArticleOverviewItemViewModel article)
        {
            Article = article;
        }
    }
}
