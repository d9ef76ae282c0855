/*
 * Converts a length in dp to whole pixels using the context's display density, rounding to the
 * nearest pixel; for example, 10 dp at density 2.625 gives 26.
 */
using Android.Content;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public static class DpiToPixelConverter
    {
        public static int DpiToPixel(this int dpi, Context context)
        {
            var scale = context.Resources.DisplayMetrics.Density;
            return (int)(dpi * scale + 0.5f);
        }
    }
}
