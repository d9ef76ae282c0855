/*
 * Exposes the menu item URL that an activity holds.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    public interface ISubMenuItemActivity
    {
        string MenuItemUrl { get; }
    }
}
