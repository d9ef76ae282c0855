using Android.Graphics;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Components.Android.Extensions
{
    public static class FontExtensions
    {
        /// <summary>
        /// Web pages take 16 pixels as 1rem.
        /// </summary>
        private const float RemBaseSize = 16f;

        /// <summary>
        /// The typeface of a portable font, through the cache of <see cref="FontHelper"/>.
        /// </summary>
        public static Typeface ToPlatformFont(this Font font)
        {
            return FontHelper.GetPlatformFont(font);
        }

        /// <summary>
        /// The font size in rem for the CSS of a web view, e.g. 18 gives 1.125.
        /// </summary>
        public static float FontRemSizeForFont(this Font font)
        {
            return font.Size / RemBaseSize;
        }
    }
}
