/*
 * Inflates a placeholder layout and turns its background block into a translucent light-grey
 * panel. The panel's height is three quarters of the screen width.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Color = Android.Graphics.Color;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class LoadingBackgroundView : FrameLayout
    {
        public LoadingBackgroundView(Context context)
            : base(context)
        {
            Initialize();
        }

        public LoadingBackgroundView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        private void Initialize()
        {
            var view = Inflate(Context, Resource.Layout.service_unavailable_view, this);
            // Uses the application's display metrics. For example, a width of 1080 px gives a
            // height of 810 px.
            var backgroundHeight = global::Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels * 0.75;
            var backgroundColor = Color.LightGray;

            using (var background = view.FindViewById<RelativeLayout>(Resource.Id.loading_background))
            {
                // Alpha 180 out of 255 makes the light grey partly transparent.
                background.SetBackgroundColor(Color.Argb(180, backgroundColor.R, backgroundColor.G, backgroundColor.B));
                // LinearLayout params are used, so the layout's parent of this block is expected
                // to be a LinearLayout.
                background.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)backgroundHeight);
            }
        }
    }
}
