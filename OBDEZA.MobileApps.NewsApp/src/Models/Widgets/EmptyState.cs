using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// What a list widget shows when it has no articles. The colours are hex strings.
    /// </summary>
    public class EmptyState
    {
        public Guid SelectorId { get; set; }
        public string Header { get; set; }
        public List<string> Labels { get; set; }
        public string BackgroundColor { get; set; }
        public string ForegroundColor { get; set; }
        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
