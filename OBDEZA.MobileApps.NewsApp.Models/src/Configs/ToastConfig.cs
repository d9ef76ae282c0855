/*
 * Gives the connection-state toast a white foreground over SupportiveRed, reading the Colors
 * palette on each access.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class ToastConfig : IToastConfig
    {
        public Color ConnectionStateForegroundColor => Colors.White;

        public Color ConnectionStateBackgroundColor => Colors.SupportiveRed;
    }
}
