/*
 * A Widget subclass for HTML content, which WidgetListConverter creates for the Html type.
 * MessagentContentRendererWidget has nearly the same fields but is a separate class.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// A block of HTML. HeightUnit says whether HeightPixels or HeightRatio applies.
    /// </summary>
    public class HtmlWidget : Widget
    {
        public string Header { get; set; }
        public string Html { get; set; }
        public int HeightPixels { get; set; }
        public double HeightRatio { get; set; }
        public WidgetHeightUnit HeightUnit { get; set; }
        public bool ScrollingDisabled { get; set; }
        /// <summary>
        /// Keyed by Uri, so a link found in the HTML can be looked up to get its
        /// HyperlinkTypeInformation.
        /// </summary>
        public Dictionary<Uri, HyperlinkTypeInformation> LinksInHtml { get; set; }
        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
