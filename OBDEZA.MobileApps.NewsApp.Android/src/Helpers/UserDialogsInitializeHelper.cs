/*
 * Initializes the user dialogs library with the first activity passed in; the static flag turns
 * every later call into a no-op.
 */
using Android.App;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public static class UserDialogsInitializeHelper
    {
        private static bool _initialized = false;

        public static void Init(Activity a)
        {
            if (!_initialized)
            {
                Acr.UserDialogs.UserDialogs.Init(a);
                _initialized = true;
            }
        }
    }
}
