/*
 * Describes an HTML widget: a header, raw HTML, hyperlink type information for links in that HTML,
 * height values with a unit, and a scrolling flag. It also carries the shared article list style
 * configuration.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class HtmlWidgetViewModel : WidgetViewModel, IStyleableHeaderWidget
    {
        public HtmlWidgetViewModel()
        {
            WidgetType = WidgetType.Html;
        }

        public string Header { get; set; }
        public string Html { get; set; }
        /// <summary>
        /// The keys are Uri objects, so lookups match on Uri equality rather than on the raw link
        /// text.
        /// </summary>
        public Dictionary<Uri, HyperlinkTypeInformation> LinksInHtml { get; set; }
        public int HeightPixels { get; set; }
        public double HeightRatio { get; set; }
        public WidgetHeightUnit HeightUnit { get; set; }
        public bool ScrollingDisabled { get; set; }
        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
