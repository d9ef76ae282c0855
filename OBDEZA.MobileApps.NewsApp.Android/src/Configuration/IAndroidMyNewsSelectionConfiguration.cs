/*
 * Extends the shared my-news selection configuration with one Android-only flag for change-button
 * text.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Configuration
{
    public interface IAndroidMyNewsSelectionConfiguration : IMyNewsSelectionConfiguration
    {
        bool ShouldFormatChangeButtonText { get; }
    }
}
