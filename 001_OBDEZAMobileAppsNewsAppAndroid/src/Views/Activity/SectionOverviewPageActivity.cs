using Android.App;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// A section's page of widgets, opened from the menu or a link with the section's page path
    /// (the same path a tab loads), and shown as an extra page is.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SectionOverviewPageActivity : ExtraOverviewPageActivity
    {
    }
}
