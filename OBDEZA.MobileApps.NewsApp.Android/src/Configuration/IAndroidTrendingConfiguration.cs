using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Configuration
{
    /// <summary>
    /// Android-only additions to the trending list settings.
    /// </summary>
    public interface IAndroidTrendingConfiguration : ITrendingConfiguration
    {
        /// <summary>
        /// Will show vertical lines left of the items
        /// </summary>
        bool ShowSeparators { get; }

        /// <summary>
        /// Uppercase text only for android
        /// </summary>
        bool AllCapsText { get; }

        /// <summary>
        /// Divisor offset used to position the plus icon.
        /// </summary>
        double PlusIconDivideOffset { get; }
    }
}
