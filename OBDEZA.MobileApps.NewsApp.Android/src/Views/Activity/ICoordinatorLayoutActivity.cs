/*
 * Gives access to an activity's CoordinatorLayout content view.
 */
using AndroidX.CoordinatorLayout.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    public interface ICoordinatorLayoutActivity
    {
        CoordinatorLayout CoordinatorLayoutContent { get; }
    }
}
