/*
 * Describes a live sports announcement widget as an HTML string with a pixel height. The
 * constructor sets its WidgetType.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class LiveSportsAnnouncementWidgetViewModel : WidgetViewModel
    {
        public LiveSportsAnnouncementWidgetViewModel()
        {
            WidgetType = WidgetType.LiveSportsAnnouncement;
        }

        public string Html { get; set; }
        public int HeightPixels { get; set; }
    }
}
