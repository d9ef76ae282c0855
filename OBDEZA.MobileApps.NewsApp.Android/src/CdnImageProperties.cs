namespace OBDEZA.MobileApps.NewsApp.Android
{
    /// <summary>
    /// The size in pixels and the JPEG quality an image is asked for at the CDN.
    /// </summary>
    public class CdnImageProperties
    {
        public CdnImageProperties(int width, int height, int quality)
        {
            Width = width;
            Height = height;
            Quality = quality;
        }

        public int Width { get; }

        public int Height { get; }

        public int Quality { get; }
    }
}
