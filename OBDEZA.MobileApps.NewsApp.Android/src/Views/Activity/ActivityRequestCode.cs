namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Request codes for activities started for a result. Login is 1, the code BaseMenuActivity
    /// checks to refresh the login menu item.
    /// </summary>
    public enum ActivityRequestCode
    {
        Login = 1
    }
}
