/*
 * An EditText for search input that shows a cancel icon at its right end while it holds text,
 * clears the text when that icon is tapped, and shows or hides the soft keyboard as focus changes.
 * OnTextChanged drives ToggleCancelButton, which records in _cancelButtonVisible whether the icon
 * is shown. OnTouchEvent treats a finger lifted within the icon's width from the right edge as a
 * tap on it. The left compound drawable is kept in both states.
 */
using System;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.Content;
using AndroidX.Core.Content;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class SearchEditText : EditText
    {
        /// <summary>
        /// Indexes into GetCompoundDrawables, whose array is ordered left, top, right, bottom.
        /// </summary>
        private const int _drawableLeft = 0;
        private const int _drawableRight = 2;
        private bool _cancelButtonVisible;

        public SearchEditText(IntPtr ptr, JniHandleOwnership owner) : base(ptr, owner)
        {
        }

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

        public void ToggleCancelButton(bool cancelVisible)
        {
            if (cancelVisible && !_cancelButtonVisible)
            {
                // Looks the icon up at run time by the drawable resource name "cancel" in the
                // app's package.
                var id = Context.Resources.GetIdentifier("cancel", "drawable", Context.PackageName);
                using (var drawable = ContextCompat.GetDrawable(Context, id))
                {
                    // This call sets the icon's intrinsic bounds, and CancelButtonHit reads its
                    // width from those bounds.
                    SetCompoundDrawablesWithIntrinsicBounds(GetCompoundDrawables()[_drawableLeft], null, drawable, null);
                }
            }


            if (!cancelVisible && _cancelButtonVisible)
            {
                SetCompoundDrawables(GetCompoundDrawables()[_drawableLeft], null, null, null);
            }
            // Updated after both branches, so asking for the current state again does nothing.
            _cancelButtonVisible = cancelVisible;
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);
            // For example, typing the first character shows the icon, and deleting the last one
            // hides it.
            ToggleCancelButton(text.Length() > 0);
        }

        protected override void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);

            ToggleKeyboard(gainFocus);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Only a finger-up event is checked, and only while the icon is shown. A hit is
            // consumed and never reaches the base handler.
            if (_cancelButtonVisible && e.Action == MotionEventActions.Up && CancelButtonHit(e.GetX()))
            {
                // Clearing the text fires OnTextChanged with length 0, which hides the icon again.
                Text = string.Empty;
                ToggleKeyboard(true);
                return true;
            }

            return base.OnTouchEvent(e);
        }

        public void ToggleKeyboard(bool showKeyboard)
        {
            if (showKeyboard)
            {
                using (var inputMethodManager = (InputMethodManager)Context.GetSystemService("input_method"))
                {
                    inputMethodManager.ShowSoftInput(this, ShowFlags.Forced);
                }
            }
            else
            {
                using (var inputMethodManager = (InputMethodManager)Context.GetSystemService("input_method"))
                {
                    // Hides the keyboard using this view's window token.
                    inputMethodManager.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
                }
            }
        }

        private bool CancelButtonHit(float x)
        {
            // The x position and Width are both relative to this view, so this matches wherever
            // the view sits on screen.
            return x >= Width - GetCompoundDrawables()[_drawableRight].Bounds.Width();
        }
    }
}
