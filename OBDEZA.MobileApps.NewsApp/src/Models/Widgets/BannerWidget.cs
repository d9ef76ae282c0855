/*
 * Holds a banner: an image, its aspect ratio as a float, the link it opens and that link's
 * HyperlinkTypeInformation.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    public class BannerWidget : Widget
    {
        public string ImageUrl { get; set; }
        public string LinkUrl { get; set; }
        public float ImageAspectRatio { get; set; }
        public HyperlinkTypeInformation HyperlinkInformation { get; set; }
    }
}
