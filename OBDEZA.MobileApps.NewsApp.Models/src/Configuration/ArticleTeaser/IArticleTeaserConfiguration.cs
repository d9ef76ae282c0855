/*
 * Lists where a plus label can sit on a teaser image, with alias names sharing the same values,
 * and exposes a read-only contract for whether to show the label and where.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser
{
    using static ArticleTeaserPlusImagePosition;

    public enum ArticleTeaserPlusImagePosition
    {
        LeftTopCorner,
        RightTopCorner,
        RightBottomCorner,
        LeftBottomCorner,
        /// <summary>
        /// NoImage is 4, and None shares that value, so a check for either name matches both.
        /// </summary>
        NoImage,

        // Other names the code uses for the values above.
        TopLeft = LeftTopCorner,
        TopRight = RightTopCorner,
        BottomRight = RightBottomCorner,
        BottomLeft = LeftBottomCorner,
        None = NoImage
    }


    public interface IArticleTeaserConfiguration
    {
        bool ShowPlusLabelOnImage { get; }
        ArticleTeaserPlusImagePosition PlusImagePosition { get; }
    }   
}
