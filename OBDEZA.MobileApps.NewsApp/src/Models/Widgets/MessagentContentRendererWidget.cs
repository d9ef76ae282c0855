using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// HTML rendered by the messaging service. It is not an HtmlWidget, so WidgetViewModelMapper
    /// keeps the two apart.
    /// </summary>
    public class MessagentContentRendererWidget : Widget
    {
        public string Header { get; set; }
        public string Html { get; set; }
        public int HeightPixels { get; set; }
        public double HeightRatio { get; set; }
        public WidgetHeightUnit HeightUnit { get; set; }
        public bool ScrollingDisabled { get; set; }
        public bool ShouldRedirect { get; set; }
        public Dictionary<Uri, HyperlinkTypeInformation> LinksInHtml { get; set; }
        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
