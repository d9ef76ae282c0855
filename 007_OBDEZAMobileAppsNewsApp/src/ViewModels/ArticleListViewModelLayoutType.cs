namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    /// <summary>
    /// Explicit int base; values may be mapped from numeric layout codes, so keep the order.
    /// </summary>
    public enum ArticleListViewModelLayoutType : int
    {
        HorizontalImageBehindSlider,
        HorizontalImageTopSlider,
        Vertical,
        Tiled,
        HorizontalImageTopFullWidthSlider
    }
}
