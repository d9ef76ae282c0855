/*
 * Layouts for article list widgets, int values zero to five, plus alias names.
 */
namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public enum ArticleListViewModelLayoutType : int
    {
        HorizontalImageBehindSlider,
        HorizontalImageTopSlider,
        Vertical,
        Tiled,
        HorizontalImageTopFullWidthSlider,
        Video,

        // Other names the code uses for the values above.
        HorizontalScroll = HorizontalImageBehindSlider,
        /// <summary>
        /// Aliases share numbers with earlier members, so a switch cannot case two names of one
        /// value, and ToString may give either name.
        /// </summary>
        Horizontal = HorizontalImageBehindSlider,
        ImageBehind = HorizontalImageBehindSlider,
        HorizontalScrollImageBehind = HorizontalImageTopSlider,
        HorizontalScrollFullWidth = HorizontalImageTopFullWidthSlider
    }
}
