/*
 * Holds the colors, header icon and item font that style an article list widget. The same type
 * also serves as StyleConfiguration for the HTML widget and the personalised call to action.
 */
using OBDEZA.MobileApps.Utilities.Models;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleListWidgetStyleConfigurationViewModel
    {
        public Color HeaderBackgroundColor { get; set; }
        public Color HeaderForegroundColor { get; set; }
        public Color HeaderConfigurationColor { get; set; }
        public Uri HeaderIconUrl { get; set; }
        public Color WidgetBackgroundColor { get; set; }
        public Color BaseColor { get; set; }
        /// <summary>
        /// Unlike the other colors, BulletColor is nullable, so it can be left unset.
        /// </summary>
        public Color? BulletColor { get; set; }
        public Color LoadMoreButtonBackgroundColor { get; set; }
        public Color LoadMoreButtonBorderColor { get; set; }
        public Color LoadMoreButtonForegroundColor { get; set; }
        public Color ItemBackgroundColor { get; set; }
        public Color TeaserLabelBackgroundColor { get; set; }
        public Color TeaserLabelForegroundColor { get; set; }

        public Font ItemFont { get; set; }
    }
}
