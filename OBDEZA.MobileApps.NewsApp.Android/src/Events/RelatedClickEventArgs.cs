/*
 * Event data for a related-article click, holding the chosen overview item; its setter is
 * protected so only subclasses can reassign it.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class RelatedClickEventArgs : EventArgs
    {
        public ArticleOverviewItemViewModel RelatedArticle { get; protected set; }

        public RelatedClickEventArgs(ArticleOverviewItemViewModel relatedArticle)
        {
            RelatedArticle = relatedArticle;
        }
    }
}
