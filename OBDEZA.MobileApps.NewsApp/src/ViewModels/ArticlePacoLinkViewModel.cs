/*
 * Holds a title, an article link with its display text, and a promo link with its text; it has no
 * behaviour of its own.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticlePacoLinkViewModel
    {
        public string TitleText { get; set; }

        public Uri ArticleUri { get; set; }

        public string ArticleUriText { get; set; }

        public Uri PromoUri { get; set; }

        public string PromoText { get; set; }
    }
}
