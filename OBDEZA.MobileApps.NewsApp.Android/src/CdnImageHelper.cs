namespace OBDEZA.MobileApps.NewsApp.Android
{
    /// <summary>
    /// The CDN sizes of the article images, in 16:9 unless said otherwise.
    /// </summary>
    public static class CdnImageHelper
    {
        /// <summary>
        /// The small image next to a list item's title.
        /// </summary>
        public static CdnImageProperties Thumb => new CdnImageProperties(320, 180, 70);

        /// <summary>
        /// A tile or slide image that takes part of the screen width.
        /// </summary>
        public static CdnImageProperties Half => new CdnImageProperties(640, 360, 80);

        /// <summary>
        /// A full-width image behind a tile's title, square.
        /// </summary>
        public static CdnImageProperties FullImageThumb => new CdnImageProperties(720, 720, 80);

        /// <summary>
        /// The header image of an article.
        /// </summary>
        public static CdnImageProperties Big => new CdnImageProperties(1280, 720, 85);
    }
}
