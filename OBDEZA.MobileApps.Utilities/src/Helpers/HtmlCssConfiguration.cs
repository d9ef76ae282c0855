/*
 * Holds the four body-style values that HtmlHelper.HtmlWithContent writes into a template; they
 * are set once and never change.
 */
namespace OBDEZA.MobileApps.Utilities.Helpers
{
    /// <summary>
    /// The body style an HTML template is filled with.
    /// </summary>
    public class HtmlCssConfiguration
    {
        /// <summary>
        /// No value is checked: a null string later just removes its placeholder.
        /// </summary>
        public HtmlCssConfiguration(string fontFamily, float fontRemSize, string textColorHex, string backgroundColorHex)
        {
            FontFamily = fontFamily;
            FontRemSize = fontRemSize;
            TextColorHex = textColorHex;
            BackgroundColorHex = backgroundColorHex;
        }

        public string FontFamily { get; }

        public float FontRemSize { get; }

        public string TextColorHex { get; }

        public string BackgroundColorHex { get; }
    }
}
