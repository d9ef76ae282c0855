/*
 * Four layout styles for an article list item view.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public enum ArticleListItemViewStyle
    {
        Default,
        FullImage,
        ImageBehind,
        TileImageBehind
    }
}
