/*
 * Sets the base view colours: four are stored by the constructor once per instance, while the
 * navigation bar tint, MenuReversed and the splash background are re-evaluated on each read.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class BaseViewConfiguration : IBaseViewConfiguration
    {
        public BaseViewConfiguration()
        {
            // Three of these assignments use the same Colors member as SplashBackgroundColor, but
            // each is a separate assignment, so recolouring one view does not touch the others.
            BackgroundColor = Colors.GreyLight;
            OverlayViewBackgroundColor = Colors.Lochmara;
            HeaderViewBackgroundColor = Colors.Lochmara;
            ConnectivityViewTextColor = Colors.Lochmara;
        }

        public Color BackgroundColor { get; }

        public Color OverlayViewBackgroundColor { get; }

        public Color HeaderViewBackgroundColor { get; }

        public Color ConnectivityViewTextColor { get; }

        public Color NavigationBarTintColor => Colors.Black;

        public bool MenuReversed => true;

        public Color SplashBackgroundColor => Colors.Lochmara;
    }
}
