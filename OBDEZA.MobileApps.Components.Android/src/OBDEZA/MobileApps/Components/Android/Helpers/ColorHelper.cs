using Android.Graphics;
using System.Collections.Concurrent;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public static class ColorHelper
    {
        private static readonly ConcurrentDictionary<string, Color> _colorDictionary = new ConcurrentDictionary<string, Color>();

        /// <summary>
        /// <para>Returns the platform specific color for the given <see cref="Color"/></para>
        /// <para>Once a system color has been converted, it is cached internally for a faster lookup the second time</para>
        /// </summary>
        /// <param name="color">The system color</param>
        /// <returns>The native color</returns>
        public static Color GetPlatformColor(Utilities.Models.Color color)
        {
            // The cache is keyed only by name, so a colour that reuses a cached name gets the
            // first value stored, even if its components differ.
            if (!string.IsNullOrEmpty(color.Name) && _colorDictionary.ContainsKey(color.Name))
            {
                return _colorDictionary[color.Name];
            }

            // An empty colour maps to Transparent and is never cached.
            if (color.IsEmpty)
            {
                return Color.Transparent;
            }

            var platformColor = new Color(color.Red, color.Green, color.Blue, (int)color.Alpha);

            if (!string.IsNullOrEmpty(color.Name))
            {
                _colorDictionary[color.Name] = platformColor;
            }

            return platformColor;
        }

        public static Utilities.Models.Color GetSystemColor(Color color)
        {
            // This unpacks the ARGB int. For example, 0x80FF0000 gives alpha 128, red 255, green 0
            // and blue 0.
            var alpha = ((int)color >> 24) & 0xff;
            var red = ((int)color >> 16) & 0xff;
            var green = ((int)color >> 8) & 0xff;
            var blue = ((int)color) & 0xff;
            return new Utilities.Models.Color(red, green, blue, "", alpha);
        }

        public static Color ColorWithAlpha(this Color color, float alpha)
        {
            // Alpha is expected in the range 0 to 1. For example, 0.5 gives (int)127.5, which is
            // 127.
            return Color.Argb((int)(alpha * 255), color.R, color.G, color.B);
        }
    }
}
