/*
 * Fixed styling values for the tab bar and the bottom toolbar: colours from the shared Colors
 * palette, a font name, a fallback icon name and two feature switches. All of them are exposed as
 * static read-only properties.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public static class TabBarConfig
    {
        public static bool TabBarEnabled => true;

        public static Color TabTextColorUnselected => Colors.GreyDark;

        public static Color TabTextColorSelected => Colors.Lochmara;

        public static Color TabHighlightedDefaultColor => Colors.GreyUltraLightest;

        /// <summary>
        /// Follows the selected text colour, so changing TabTextColorSelected changes this border
        /// as well.
        /// </summary>
        public static Color TabTopBorderColorSelected => TabTextColorSelected;

        public static Color BottomToolbarButtonTintColor => Colors.GreyDark;

        /// <summary>
        /// Uses Color.Empty here rather than a palette colour.
        /// </summary>
        public static Color TabBarTopLineColor => Color.Empty;

        public static string Font => "BentonSans-Medium";

        public static string FallBackIconName => "tab";

        public static Color BrandViewBackgroundColor => Colors.GreyUltraLightest;

        public static Color TabBackgroundColorUnselected => Colors.GreyUltraLightest;

        public static bool ShowSocialShareView => false;

        public static Color BottomToolbarBackgroundColor => Colors.GreyUltraLightest;

        public static Color BottomToolbarTopLineColor => Colors.Grey;

    }
}
