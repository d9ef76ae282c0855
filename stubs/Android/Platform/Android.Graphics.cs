// Stands in for the Android platform: Android.Graphics (colours, typefaces, bitmaps, paint).
using System;
using System.Globalization;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    /// <summary>An ARGB colour, as Xamarin.Android's Android.Graphics.Color.</summary>
    public partial struct Color : IEquatable<Color>
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            _argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff);
        }

        public byte A => (byte)((_argb >> 24) & 0xff);
        public byte R => (byte)((_argb >> 16) & 0xff);
        public byte G => (byte)((_argb >> 8) & 0xff);
        public byte B => (byte)(_argb & 0xff);

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color DimGray => new Color(unchecked((int)0xFF696969));
        public static Color Gray => new Color(unchecked((int)0xFF808080));
        public static Color LightGray => new Color(unchecked((int)0xFFD3D3D3));
        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        /// <summary>Parses "#RRGGBB", "#AARRGGBB" or one of Android's colour names.</summary>
        public static Color ParseColor(string colorString)
        {
            // Null and empty both give an ArgumentException here. Android's parseColor fails when
            // it reads the first character instead: a NullPointerException for null, or an index
            // exception for an empty string.
            if (string.IsNullOrEmpty(colorString))
                throw new ArgumentException("Unknown color");
            if (colorString[0] == '#')
            {
                var hex = colorString.Substring(1);
                if ((hex.Length == 6 || hex.Length == 8) && uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var value))
                    return new Color(unchecked((int)(hex.Length == 6 ? value | 0xFF000000 : value)));
                throw new ArgumentException("Unknown color");
            }
            switch (colorString.ToLowerInvariant())
            {
                case "black": return Black;
                case "darkgray": case "darkgrey": return new Color(unchecked((int)0xFF444444));
                case "gray": case "grey": return new Color(unchecked((int)0xFF888888));
                case "lightgray": case "lightgrey": return new Color(unchecked((int)0xFFCCCCCC));
                case "white": return White;
                case "red": return new Color(unchecked((int)0xFFFF0000));
                case "green": return new Color(unchecked((int)0xFF00FF00));
                case "blue": return new Color(unchecked((int)0xFF0000FF));
                case "yellow": return new Color(unchecked((int)0xFFFFFF00));
                case "cyan": case "aqua": return new Color(unchecked((int)0xFF00FFFF));
                case "magenta": case "fuchsia": return new Color(unchecked((int)0xFFFF00FF));
                case "lime": return new Color(unchecked((int)0xFF00FF00));
                case "maroon": return new Color(unchecked((int)0xFF800000));
                case "navy": return new Color(unchecked((int)0xFF000080));
                case "olive": return new Color(unchecked((int)0xFF808000));
                case "purple": return new Color(unchecked((int)0xFF800080));
                case "silver": return new Color(unchecked((int)0xFFC0C0C0));
                case "teal": return new Color(unchecked((int)0xFF008080));
                default: throw new ArgumentException("Unknown color");
            }
        }

        public int ToArgb() => _argb;

        public static implicit operator int(Color color) => color._argb;

        public bool Equals(Color other) => _argb == other._argb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => _argb;

        public static bool operator ==(Color left, Color right) => left._argb == right._argb;

        public static bool operator !=(Color left, Color right) => left._argb != right._argb;

        public override string ToString() => "#" + _argb.ToString("X8", CultureInfo.InvariantCulture);
    }

    [Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    /// <summary>A font family and style; no glyphs are loaded.</summary>
    public partial class Typeface : Java.Lang.Object
    {
        private Typeface(string familyName, TypefaceStyle style)
        {
            FamilyName = familyName;
            Style = style;
        }

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);

        public static Typeface DefaultBold { get; } = new Typeface("sans-serif", TypefaceStyle.Bold);

        public string FamilyName { get; }

        public TypefaceStyle Style { get; }

        public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

        public bool IsItalic => (Style & TypefaceStyle.Italic) != 0;

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface((family ?? Default).FamilyName, style);

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName ?? Default.FamilyName, style);

        /// <summary>The font is named after its asset file; a missing asset fails as on Android.</summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            if (!File.Exists(System.IO.Path.Combine(AssetManager.RootDirectory, path)))
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            return new Typeface(System.IO.Path.GetFileNameWithoutExtension(path), TypefaceStyle.Normal);
        }
    }

    public sealed partial class Bitmap : Java.Lang.Object
    {
        /// <summary>
        /// This allocates no pixels and accepts any size. Android has no public constructor, and
        /// its CreateBitmap throws for a width or height of zero or less.
        /// </summary>
        public Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public sealed partial class Config : Java.Lang.Object
        {
            private Config(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static Config Argb8888 { get; } = new Config("ARGB_8888");

            public static Config Rgb565 { get; } = new Config("RGB_565");
        }
    }

    /// <summary>Draws nothing: there is no screen.</summary>
    public partial class Canvas : Java.Lang.Object
    {
        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        UnderlineText = 8,
        StrikeThruText = 16,
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
            Flags = flags;
        }

        public PaintFlags Flags { get; set; }

        /// <summary>
        /// This starts as default(Color), which is ARGB 0 and fully transparent, whereas a new
        /// Android Paint draws in opaque black.
        /// </summary>
        public Color Color { get; set; }
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public sealed partial class Mode : Java.Lang.Object
        {
            private Mode(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static Mode Multiply { get; } = new Mode("MULTIPLY");

            public static Mode SrcIn { get; } = new Mode("SRC_IN");
        }
    }

    public partial class ColorFilter : Java.Lang.Object
    {
    }

    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public partial class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Set(left, top, right, bottom);
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
