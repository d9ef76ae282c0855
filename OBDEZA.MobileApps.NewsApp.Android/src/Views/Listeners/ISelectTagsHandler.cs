/*
 * Handles a click that asks for tags to be selected.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Listeners
{
    public interface ISelectTagsHandler
    {
        void SelectTagsClick();
    }
}
