/*
 * Lets a view report whether the search keyboard should be hidden.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Listeners
{
    public interface ISearchKeyboardListener
    {
        bool ShouldHideKeyboard { get; }
    }
}
