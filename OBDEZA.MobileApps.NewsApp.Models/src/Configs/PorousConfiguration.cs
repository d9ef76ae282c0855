/*
 * Supplies the colors and fonts for the soft porous UI through IPorousConfiguration, taking its
 * colors from the shared Colors palette. Every property is expression-bodied, so each read fetches
 * a palette field again or calls Font.SystemFontForSize again.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class PorousConfiguration : IPorousConfiguration
    {
        public Color SoftPorousBackgroundColor => Colors.Black;
        public Color SoftPorousForegroundColor => Colors.White;
        public Color SoftPorousTitleColor => Colors.Grey;
        public Color SoftPorousArrowColor => Colors.White;

        public Color SoftPorousBtnActionTitleColor => Colors.White;
        public Color SoftPorousBtnCancelTitleColor => Colors.Black;
        public Color SoftPorousHairlineColor => Colors.GreyDark;
        /// <summary>
        /// Only the title uses size 16, and only the description leaves out the true argument.
        /// </summary>
        public Font SoftPorousTitleFont => Font.SystemFontForSize(16.0f, true);
        public Font SoftPorousDescriptionFont => Font.SystemFontForSize(14.0f);

        public Font SoftPorousActionButtonFont => Font.SystemFontForSize(14.0f, true);
        public Font SoftPorousCancelButtonFont => Font.SystemFontForSize(14.0f, true);
    }
}
