/*
 * A Widget subclass that holds HTML and a fixed height in pixels.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    public class LiveSportsAnnouncementWidget : Widget
    {
        public string Html { get; set; }
        public int HeightPixels { get; set; }
    }
}
