/*
 * Animates a view's FrameLayout margins from zero up to target values stored before the animation
 * runs. Each frame scales every non-zero target by the interpolated time, writes it into the
 * view's layout params, then asks for a new layout. A target of zero is skipped, so that margin
 * keeps whatever value it already had. The view's LayoutParameters must be
 * FrameLayout.LayoutParams, or the cast throws on the first frame.
 */
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Animations
{
    public class MarginAnimation : Animation
    {
        private int _topMargin;
        private int _bottomMargin;
        private int _leftMargin;
        private int _rightMargin;
        private View _view;

        public MarginAnimation(View view)
        {
            _view = view;
        }

        /// <summary>
        /// Arguments go clockwise from the top: top, right, bottom, left.
        /// </summary>
        public void SetMargins(int topMargin, int rightMargin, int bottomMargin, int leftMargin)
        {
            _topMargin = topMargin;
            _rightMargin = rightMargin;
            _bottomMargin = bottomMargin;
            _leftMargin = leftMargin;
        }

        public void SetTopMargin(int margin)
        {
            _topMargin = margin;
        }

        public void SetRightMargin(int margin)
        {
            _rightMargin = margin;
        }

        public void SetBottomMargin(int margin)
        {
            _bottomMargin = margin;
        }

        public void SetLeftMargin(int margin)
        {
            _leftMargin = margin;
        }

        /// <summary>
        /// Example: a top target of 200 at interpolatedTime 0.5 gives TopMargin 100, and 0.33 gives
        /// 66 because the int cast truncates.
        /// </summary>
        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            if (_topMargin != 0)
            {
                ((FrameLayout.LayoutParams)_view.LayoutParameters).TopMargin = (int)(_topMargin * interpolatedTime);
            }
            if (_bottomMargin != 0)
            {
                ((FrameLayout.LayoutParams)_view.LayoutParameters).BottomMargin = (int)(_bottomMargin * interpolatedTime);
            }
            if (_rightMargin != 0)
            {
                ((FrameLayout.LayoutParams)_view.LayoutParameters).RightMargin = (int)(_rightMargin * interpolatedTime);
            }
            if (_leftMargin != 0)
            {
                ((FrameLayout.LayoutParams)_view.LayoutParameters).LeftMargin = (int)(_leftMargin * interpolatedTime);
            }

            // Margin changes only take effect after a layout pass, so one is requested on every
            // frame.
            _view.RequestLayout();
        }

        public override void Initialize(int width, int height, int parentWidth, int parentHeight)
        {
            base.Initialize(width, height, parentWidth, parentHeight);
        }

        /// <summary>
        /// Returning true tells the framework that the view's bounds change while this runs.
        /// </summary>
        public override bool WillChangeBounds()
        {
            return true;
        }
    }
}
