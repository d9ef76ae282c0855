/*
 * Two toolbar kinds an activity can use: drawer or modal.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    public enum ToolbarType
    {
        Drawer,
        Modal
    }
}
