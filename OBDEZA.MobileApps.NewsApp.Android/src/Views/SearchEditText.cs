/*
 * An EditText with an optional cancel drawable on its right side that clears the text when tapped.
 * ToggleCancelButton swaps the right compound drawable in or out, keeps the left one, and records
 * the state. OnTouchEvent consumes an up event landing in the right drawable's width and empties
 * the text.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class SearchEditText : EditText
    {
        /// <summary>
        /// Indices into the four-element array returned by GetCompoundDrawables: left, top, right,
        /// bottom.
        /// </summary>
        private const int _drawableLeft = 0, _drawableRight = 2;
        private bool _cancelButtonVisible;

        public SearchEditText(Context context) : base(context)
        {
        }

        public SearchEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SearchEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public SearchEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public void ToggleCancelButton(bool visible)
        {
            if (visible && !_cancelButtonVisible)
            {
                // WithIntrinsicBounds sizes the cancel icon to its intrinsic bounds, which
                // CancelButtonHit later reads as the hit width.
                SetCompoundDrawablesWithIntrinsicBounds(GetCompoundDrawables()[_drawableLeft], null, ContextCompat.GetDrawable(Context, Resource.Drawable.ic_cancel), null);
            }
            if (!visible && _cancelButtonVisible)
            {
                // SetCompoundDrawables reuses the left drawable with whatever bounds it already
                // has.
                SetCompoundDrawables(GetCompoundDrawables()[_drawableLeft], null, null, null);
            }
            // The flag keeps repeated calls with the same value from adding or removing the
            // drawable again.
            _cancelButtonVisible = visible;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (_cancelButtonVisible && e.Action == MotionEventActions.Up && CancelButtonHit(e.GetX()))
            {
                Text = String.Empty;
                // Returning true consumes the up event, so the base EditText never receives it.
                return true;
            }

            return base.OnTouchEvent(e);
        }

        private bool CancelButtonHit(float x)
        {
            // The x position and Width are both relative to this view, so the test holds wherever
            // the view sits on screen.
            return x >= (Width - GetCompoundDrawables()[_drawableRight].Bounds.Width());
        }
    }
}
