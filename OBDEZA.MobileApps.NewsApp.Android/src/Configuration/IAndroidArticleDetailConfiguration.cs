/*
 * Extends the shared article detail configuration with one Android-only flag for tag formatting.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Configuration
{
    public interface IAndroidArticleDetailConfiguration : IArticleDetailConfiguration
    {
        bool ShowTagsAsFormattedText { get; }
    }
}
