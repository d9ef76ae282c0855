/*
 * A layout that hosts a custom-format native ad and forwards touches and impressions to the Ad
 * object. Ad must be set before either a touch or RecordImpression reaches this view.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class ArticleNativeAd : RelativeLayout, Controllers.Ads.INativeAd
    {
        public global::Android.Gms.Ads.NativeAd.INativeCustomFormatAd Ad { get; set; }

        public ArticleNativeAd(Context context):base(context)
        {
        }

        public ArticleNativeAd(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        public ArticleNativeAd(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Returning true on Down claims the gesture, so the matching Up is delivered here. Up
        /// reports a click on the "root" asset and then still passes the event to the base handler.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            var action = e.Action;

            if (action == MotionEventActions.Down)
            {
                return true;
            }

            if (action == MotionEventActions.Up)
            {
                Ad.PerformClick("root");
            }

            return base.OnTouchEvent(e);
        }

        public void RecordImpression()
        {
            Ad.RecordImpression();
        }
    }
}
