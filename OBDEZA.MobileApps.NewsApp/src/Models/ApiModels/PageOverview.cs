using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// A page (channel, section or extra page): its metadata and its widgets. PageOverviewService
    /// fills Widgets through WidgetListConverter, so each widget gets its own type.
    /// </summary>
    public class PageOverview : IDataLayer
    {
        public Metadata Metadata { get; set; }

        public List<Widget> Widgets { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }
    }
}
