using AndroidX.AppCompat.App;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Base of the app's activities. It adds nothing to the AppCompat activity: the toolbar, menu
    /// and article detail bases build on it.
    /// </summary>
    public class BaseActivity : AppCompatActivity
    {
    }
}
