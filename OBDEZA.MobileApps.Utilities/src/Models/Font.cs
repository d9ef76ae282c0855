namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// A platform independent font: a font name and a size in points.
    /// </summary>
    public class Font
    {
        public const string SystemFont = "SystemFont";

        public const string BoldSystemFont = "BoldSystemFont";

        public Font(string name, float size)
        {
            Name = name;
            Size = size;
        }

        public string Name { get; }

        public float Size { get; }

        public static Font SystemFontForSize(float size, bool bold = false)
        {
            return new Font(bold ? BoldSystemFont : SystemFont, size);
        }
    }
}
