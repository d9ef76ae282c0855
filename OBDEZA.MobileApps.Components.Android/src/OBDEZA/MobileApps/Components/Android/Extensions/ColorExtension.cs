using OBDEZA.MobileApps.Components.Android.Helpers;

namespace OBDEZA.MobileApps.Components.Android.Extensions
{
    public static class ColorExtension
    {
        /// <summary>
        /// The platform colour of a portable colour, through the cache of <see cref="ColorHelper"/>.
        /// </summary>
        public static global::Android.Graphics.Color ToPlatformColor(this Utilities.Models.Color color)
        {
            return ColorHelper.GetPlatformColor(color);
        }
    }
}
