/*
 * Converts between the Color model and hex strings. HexFromRGB writes "#RRGGBB" and drops alpha.
 * ARGBFromHex parses six or eight hex digits with an optional '#', adding full alpha when only six
 * digits are given. It returns Transparent for null input or an out-of-range length.
 */
using System;

namespace OBDEZA.MobileApps.Components.Helpers
{
    using Utilities.Models;

    public static class ColorConverter
    {
        public static readonly Color Transparent = new Color(255, 255, 255, "Transparent", 1f);

        public static string HexFromRGB(Color c)
        {
            // Using int.ToString("X") to convert int into Hex
            String r = c.Red.ToString("X2");
            // "X2" pads to two uppercase digits, so red 10 becomes "0A", not "A".
            String g = c.Green.ToString("X2");
            String b = c.Blue.ToString("X2");

            return "#" + r + g + b;
        }

        public static Color ARGBFromHex(string h)
        {
            // Length is checked before '#' is removed, so 6 to 9 characters covers "RRGGBB"
            // through "#AARRGGBB".
            if (h == null || h.Length < 6 || h.Length > 9) return Transparent;

            h = h.Replace("#", "").ToLower();

            if (h.Length == 6)
                h = "ff" + h;

            // Example: "#1A2B3C" becomes "ff1a2b3c", giving a=255, r=26, g=43, b=60; the
            // lowercased hex string is kept as the color's name.
            int a = Convert.ToInt32(h.Substring(0, 2), 16);
            int r = Convert.ToInt32(h.Substring(2, 2), 16);
            int g = Convert.ToInt32(h.Substring(4, 2), 16);
            int b = Convert.ToInt32(h.Substring(6, 2), 16);

            return new Color(r, g, b, h, a);
        }
    }
}
