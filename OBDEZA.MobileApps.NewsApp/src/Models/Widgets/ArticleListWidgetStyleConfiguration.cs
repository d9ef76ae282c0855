/*
 * Carries the colours, item font and header icon that several widgets share for styling, among
 * them HtmlWidget, UrlWidget, EmptyState and CTAState. It has no logic; every colour is kept as
 * text.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// A widget's colours as hex strings; a null colour means the app's default.
    /// </summary>
    public class ArticleListWidgetStyleConfiguration
    {
        public string BaseColorHex { get; set; }
        public string HeaderBackgroundColorHex { get; set; }
        public string HeaderConfigurationColorHex { get; set; }
        public string HeaderForegroundColorHex { get; set; }
        public string ItemBackgroundColorHex { get; set; }
        public string LoadMoreButtonBackgroundColorHex { get; set; }
        public string LoadMoreButtonBorderColorHex { get; set; }
        public string LoadMoreButtonForegroundColorHex { get; set; }
        public string TeaserLabelBackgroundColorHex { get; set; }
        public string TeaserLabelForegroundColorHex { get; set; }
        public string WidgetBackgroundColorHex { get; set; }
        /// <summary>
        /// A font name as text, not a colour, though it sits among the colour fields.
        /// </summary>
        public string ItemFont { get; set; }
        /// <summary>
        /// The only field typed as Uri rather than string, so the JSON reader turns the text into a
        /// Uri when it fills the object.
        /// </summary>
        public Uri HeaderIconUrl { get; set; }
    }
}
