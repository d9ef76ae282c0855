/*
 * Widget carrying profile display data: an image, title, intro, subscription type, a foreground
 * colour and two background colours, all stored as plain strings.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets
{
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;

    public class ProfileWidget : Widget
    {
        public string ProfileImage { get; set; }

        public string Title { get; set; }

        public string Intro { get; set; }

        public string SubscriptionType { get; set; }

        public string ForegroundColor { get; set; }

        public string TopBackgroundColor { get; set; }

        public string BottomBackgroundColor { get; set; }
    }
}
