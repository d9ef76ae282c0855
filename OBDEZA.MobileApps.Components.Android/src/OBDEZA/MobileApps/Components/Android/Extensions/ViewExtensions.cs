using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;

namespace OBDEZA.MobileApps.Components.Android.Extensions
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Hides the soft keyboard of the window the view is in.
        /// </summary>
        public static void HideKeyboard(this View view, Context context)
        {
            var inputMethodManager = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
            inputMethodManager?.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Sets the background drawable (null removes it) on every API level.
        /// </summary>
        public static void SetBackgroundCompatMode(this View view, Drawable drawable)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                view.Background = drawable;
            }
            else
            {
                view.SetBackgroundDrawable(drawable);
            }
        }
    }
}
