/*
 * Android article detail settings built on the shared configuration, with tags not shown as
 * formatted text.
 */
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Configs
{
    public class AndroidArticleDetailConfiguration : OBDEZA.MobileApps.NewsApp.Models.Configs.ArticleDetailConfiguration, IAndroidArticleDetailConfiguration
    {
        public bool ShowTagsAsFormattedText => false;
    }
}
