using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;

namespace OBDEZA.MobileApps.NewsApp.Models
{
    /// <summary>
    /// The widget list of a page, as WidgetListConverter reads it.
    /// </summary>
    public class WidgetMapping
    {
        public List<Widget> Widgets { get; set; }
    }
}
