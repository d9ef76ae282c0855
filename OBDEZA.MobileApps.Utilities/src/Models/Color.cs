using System;
using System.Globalization;

namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// A platform independent colour. Red, green and blue run from 0 to 255, and so does Alpha.
    /// </summary>
    public struct Color
    {
        private readonly bool _isSet;

        public Color(int red, int green, int blue, string name = "", float alpha = 255f)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Name = name;
            Alpha = alpha;
            _isSet = true;
        }

        public static Color Empty => default(Color);

        public int Red { get; }

        public int Green { get; }

        public int Blue { get; }

        public float Alpha { get; }

        public string Name { get; }

        /// <summary>
        /// True only for <see cref="Empty"/>; a constructed colour is never empty, black included.
        /// </summary>
        public bool IsEmpty => !_isSet;

        /// <summary>
        /// Equal when both are empty, or when red, green, blue and alpha match; the name does not
        /// count.
        /// </summary>
        public static bool operator ==(Color left, Color right)
            => left._isSet == right._isSet && left.Red == right.Red && left.Green == right.Green && left.Blue == right.Blue && left.Alpha == right.Alpha;

        public static bool operator !=(Color left, Color right) => !(left == right);

        public override bool Equals(object obj) => obj is Color other && this == other;

        public override int GetHashCode() => HashCode.Combine(_isSet, Red, Green, Blue, Alpha);

        /// <summary>
        /// The same colour with another alpha, from 0 to 255.
        /// </summary>
        public Color SetAlpha(float alpha)
        {
            return new Color(Red, Green, Blue, Name, alpha);
        }

        /// <summary>
        /// Reads "#RRGGBB" or "#AARRGGBB" (the '#' may be left out).
        /// </summary>
        public static Color FromHex(string hex)
        {
            var h = (hex ?? string.Empty).TrimStart('#');
            if (h.Length != 6 && h.Length != 8)
            {
                throw new FormatException($"'{hex}' is not a hex colour");
            }

            var alpha = h.Length == 8 ? int.Parse(h.Substring(0, 2), NumberStyles.HexNumber) : 255;
            h = h.Substring(h.Length - 6);
            return new Color(int.Parse(h.Substring(0, 2), NumberStyles.HexNumber),
                int.Parse(h.Substring(2, 2), NumberStyles.HexNumber),
                int.Parse(h.Substring(4, 2), NumberStyles.HexNumber),
                "#" + h, alpha);
        }
    }
}
