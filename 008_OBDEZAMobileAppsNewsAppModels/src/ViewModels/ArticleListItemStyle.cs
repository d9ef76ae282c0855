namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    using static ArticleListItemStyle;

    /// <summary>
    /// Layout of an article list item; Alternating switches between image alignments across items.
    /// </summary>
    public enum ArticleListItemStyle
    {
        LeftImageAlign,
        RightImageAlign,
        FullImage,
        NoImage,
        Top,
        Alternating
    }
}
