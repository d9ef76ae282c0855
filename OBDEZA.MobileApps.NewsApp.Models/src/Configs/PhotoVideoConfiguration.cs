/*
 * Gives caption and badge styling plus a zoom limit. The values are assigned in the constructor
 * through private setters, so outside code can read them but not change them.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class PhotoVideoConfiguration : IPhotoVideoConfiguration
    {
        public PhotoVideoConfiguration()
        {
            CaptionLabelFont = new Font("Helvetica-MdCn", 14);
            CaptionLabelColor = Colors.White;

            BadgeCountFont = new Font("Helvetica-MdCn", 10);
            BadgeCountColor = Colors.White;

            // The int 2 converts to the float 2.0. No shown member writes MaxZoomFactor again, so
            // it stays 2.
            MaxZoomFactor = 2;
        }

        public Color CaptionLabelColor { get; private set; }

        public Font CaptionLabelFont { get; private set; }

        public Color BadgeCountColor { get; private set; }

        public Font BadgeCountFont { get; private set; }

        public float MaxZoomFactor { get; private set; }
    }
}
