/*
 * Plain data holder for a profile widget: image, title, intro and subscription type text, a
 * foreground colour and separate top and bottom background colours. The constructor fixes the
 * widget type as Profile.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ProfileWidgetViewModel : WidgetViewModel
    {
        public string ProfileImage { get; set; }

        public string Title { get; set; }

        public string Intro { get; set; }

        public string SubscriptionType { get; set; }

        public Color ForegroundColor { get; set; }
        public Color TopBackgroundColor { get; set; }
        public Color BottomBackgroundColor { get; set; }

        public ProfileWidgetViewModel()
        {
            WidgetType = WidgetType.Profile;
        }
    }
}
