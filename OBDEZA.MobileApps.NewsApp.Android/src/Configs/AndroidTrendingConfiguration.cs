/*
 * Android trending-list settings on top of the shared configuration: separators, all-caps text,
 * and a divisor for the plus icon size.
 */
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using NewsAppConfig = OBDEZA.MobileApps.NewsApp.Models.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Configs
{
    public class AndroidTrendingConfiguration : NewsAppConfig.TrendingConfiguration, IAndroidTrendingConfiguration
    {
        public bool ShowSeparators => true;
        public bool AllCapsText => true;
        /// <summary>
        /// Android only, make the plus icon slightly smaller
        /// </summary>
        public double PlusIconDivideOffset => 2.5;
        /// <summary>
        /// Has no setup of its own, so construction relies entirely on the base configuration.
        /// </summary>
        public AndroidTrendingConfiguration()
        {
        }
    }
}
