using System;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// Base of every widget on a page. Type tells WidgetListConverter which widget class to
    /// create; a widget of a type the app does not know stays a plain Widget.
    /// </summary>
    public class Widget
    {
        public WidgetType Type { get; set; }

        public Guid PublishedWidgetDefinitionId { get; set; }
    }
}
