/*
 * Supplies the ad splash background color, set to Colors.Lochmara when constructed and not
 * settable from outside afterwards.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class AdSplashConfiguration : IAdSplashConfiguration
    {
        public AdSplashConfiguration()
        {
            BackgroundColor = Configs.Colors.Lochmara;
        }

        public Color BackgroundColor { get; private set; }
    }
}
