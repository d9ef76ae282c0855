/*
 * Describes a banner widget: an image with its aspect ratio, a link URL and hyperlink type
 * information. The constructor fixes WidgetType to Banner.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class BannerWidgetViewModel : WidgetViewModel
    {
        public BannerWidgetViewModel()
        {
            WidgetType = WidgetType.Banner;
        }

        public string ImageUrl { get; set; }
        public string LinkUrl { get; set; }
        public float ImageAspectRatio { get; set; }
        public HyperlinkTypeInformation HyperlinkInformation { get; set; }
    }
}
