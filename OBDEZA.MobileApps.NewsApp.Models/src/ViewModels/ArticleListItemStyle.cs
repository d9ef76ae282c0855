/*
 * Lists article list item layouts. Several aliases map to one value. For example, Text, TeaserText
 * and Vertical all equal NoImage (3), so they compare equal and cannot be told apart at run time.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    using static ArticleListItemStyle;

    public enum ArticleListItemStyle
    {
        LeftImageAlign,
        RightImageAlign,
        FullImage,
        NoImage,
        Top,
        Alternating,

        // Other names the code uses for the values above.
        Left = LeftImageAlign,
        Right = RightImageAlign,
        Full = FullImage,
        ImageTextOverlayed = FullImage,
        TeaserText = NoImage,
        Text = NoImage,
        Vertical = NoImage
    }
}
