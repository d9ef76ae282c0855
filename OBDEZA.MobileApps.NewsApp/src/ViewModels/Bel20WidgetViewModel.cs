/*
 * Holds the name, points and percentage change of a Bel20 widget, all as strings, and reads the
 * sign of the change from the text itself.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class Bel20WidgetViewModel : WidgetViewModel
    {
        public Bel20WidgetViewModel(Guid publishedWidgetDefinitionId, string name, string points, string percentageChange)
        {
            PublishedWidgetDefinitionId = publishedWidgetDefinitionId;
            Name = name;
            Points = points;
            PercentageChange = percentageChange;

            WidgetType = WidgetType.Bel20;
        }

        public string Name { get; set; }
        public string Points { get; set; }
        public string PercentageChange { get; set; }

        /// <summary>
        /// Both checks look only at the first character, so an unsigned value such as "0.00%" gives
        /// false for both. A null PercentageChange throws.
        /// </summary>
        public bool IsPositivePercentageChange => PercentageChange.StartsWith("+");
        public bool IsNegativePercentageChange => PercentageChange.StartsWith("-");
    }
}
