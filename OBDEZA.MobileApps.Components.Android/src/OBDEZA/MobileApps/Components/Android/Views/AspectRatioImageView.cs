/*
 * An ImageView that, when AspectRatio is positive and its height is not fixed exactly, takes the
 * full width offered and sets its height to width divided by the ratio. Otherwise it measures
 * normally.
 */
using Android.Content;
using Android.Views;
using Android.Util;
using Android.Widget;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class AspectRatioImageView : ImageView
    {
        private float _aspectRatio;

        public AspectRatioImageView(Context context) : base(context) { }

        public AspectRatioImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public AspectRatioImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public float AspectRatio
        {
            get { return _aspectRatio; }
            set
            {
                // Assigning the same value again does nothing. A change redraws the view and
                // requests a new layout so OnMeasure applies the ratio.
                if (!_aspectRatio.Equals(value))
                {
                    _aspectRatio = value;
                    Invalidate();
                    RequestLayout();
                }
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (AspectRatio > 0 && MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Exactly)
            {
                var w = MeasureSpec.GetSize(widthMeasureSpec);
                // For example, width 1080 with ratio 1.5 gives height 720; the cast truncates any
                // fraction.
                var h = (int)(w / _aspectRatio);
                SetMeasuredDimension(w, h);
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }
}
