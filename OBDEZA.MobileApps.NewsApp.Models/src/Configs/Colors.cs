/*
 * Central palette of Color values shared by the configuration classes, grouped into black, white
 * and transparent, a grey scale, red, green and blue supportive scales, and brand and design
 * colors. The fields are created when the class is first used. They are static but not readonly,
 * so an assignment anywhere changes what later readers see. AdSplashConfiguration copies Lochmara
 * once, in its constructor, while PorousConfiguration and ToastConfig read the fields again on
 * every property access.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public static class Colors
    {
        public static Color Black = new Color(0, 0, 0);
        public static Color White = new Color(255, 255, 255);
        /// <summary>
        /// Unlike the plain three-number colors above, this one and the named colors below use
        /// longer constructor forms that also take a display name.
        /// </summary>
        public static Color Transparent = new Color(0, 0, 0, "Transparent", 0);

        public static Color GreyUltraLightest = new Color(252, 252, 252);
        public static Color GreyLightest = new Color(247, 247, 247);
        public static Color GreyLight = new Color(238, 238, 238);
        /// <summary>
        /// PorousConfiguration uses this for its title text.
        /// </summary>
        public static Color Grey = new Color(196, 196, 196);
        public static Color GreyDark = new Color(145, 145, 145);
        /// <summary>
        /// PorousConfiguration uses this for its hairline.
        /// </summary>
        public static Color GreyDarkest = new Color(94, 94, 94);
        public static Color GreyUltraDarkest = new Color(43, 43, 43);

        public static Color SupportiveRedLightest = new Color(254, 184, 185);
        public static Color SupportiveRedLight = new Color(254, 133, 135);
        /// <summary>
        /// ToastConfig uses this as the connection-state background.
        /// </summary>
        public static Color SupportiveRed = new Color(254, 82, 84);
        public static Color SupportiveRedDark = new Color(233, 1, 4);
        public static Color SupportiveRedDarkest = new Color(132, 1, 2);

        public static Color SupportiveGreenLightest = new Color(145, 207, 147);
        public static Color SupportiveGreenLight = new Color(109, 192, 112);
        public static Color SupportiveGreen = new Color(76, 176, 80);
        public static Color SupportiveGreenDark = new Color(52, 121, 55);
        public static Color SupportiveGreenDarkest = new Color(29, 68, 31);

        public static Color SupportiveBlueLightest = new Color(207, 239, 252);
        public static Color SupportiveBlueLight = new Color(108, 206, 244);
        public static Color SupportiveBlue = new Color(62, 191, 241);
        public static Color SupportiveBlueDark = new Color(17, 173, 233);
        public static Color SupportiveBlueDarkest = new Color(10, 102, 138);

        /// <summary>
        /// Each AdSplashConfiguration constructor reads this once as its background.
        /// </summary>
        public static Color Lochmara = new Color(0, 113, 199);
        public static Color DodgerBlue = new Color(27, 144, 251, "Dodger Blue");
        public static Color FrenchPass = new Color(186, 218, 252, "French Pass");
        public static Color Red = new Color(215, 25, 33, "Alizarin Crimson");
        public static Color DarkGrey = new Color(85, 85, 85);
        public static Color Orient = new Color(0, 82, 133);
        public static Color RedBerry = new Color(149,0,1, "Red Berry");

        /// <summary>
        /// Custom colors from sketch designs
        /// </summary>
        public static Color GalleryDark = new Color(216, 216, 216, "Gallery Dark");
        public static Color CancelButtonGrey = new Color(153, 153, 153);
        public static Color Amber = new Color(255, 194, 0);
        public static Color BottomToolbarLineGray = new Color(206, 214, 217);
        public static Color DarkBlue = new Color(38,38,38);
        public static Color TransparentBlue = new Color(245,250,253,"TransparentBlue", 73f);
    }
}
