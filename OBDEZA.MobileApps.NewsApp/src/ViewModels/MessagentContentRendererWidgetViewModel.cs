/*
 * View model for a widget that renders supplied HTML under a header. It holds a map from link URIs
 * to hyperlink type information, a pixel height and a height ratio alongside a HeightUnit, and
 * redirect and scrolling flags. The constructor fixes the widget type.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class MessagentContentRendererWidgetViewModel : WidgetViewModel, IStyleableHeaderWidget
    {
        public MessagentContentRendererWidgetViewModel()
        {
            WidgetType = WidgetType.MessagentContentRenderer;
        }

        public string Header { get; set; }

        public string Html { get; set; }

        /// <summary>
        /// Keyed by Uri, so links that produce equal Uri values share one entry.
        /// </summary>
        public Dictionary<Uri, HyperlinkTypeInformation> LinksInHtml { get; set; }

        public int HeightPixels { get; set; }

        public double HeightRatio { get; set; }

        public WidgetHeightUnit HeightUnit { get; set; }

        public bool ShouldRedirect { get; set; }

        public bool ScrollingDisabled { get; set; }

        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
