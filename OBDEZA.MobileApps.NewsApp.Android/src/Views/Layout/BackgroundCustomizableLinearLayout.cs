/*
 * Lets a LinearLayout serve as a Picasso load target, so a downloaded image becomes its
 * background. A caller passes the layout to Picasso's Into, and when the bitmap arrives
 * OnBitmapLoaded wraps it in a BitmapDrawable and assigns it to Background. The failure and
 * prepare callbacks do nothing, so the current background stays until a bitmap loads.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Layout
{
    public class BackgroundCustomizableLinearLayout : LinearLayout, ITarget
    {
        /// <summary>
        /// JNI activation constructor, used by the Xamarin runtime when it wraps an existing Java
        /// instance of this view.
        /// </summary>
        protected BackgroundCustomizableLinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        public BackgroundCustomizableLinearLayout(Context context) : base(context)
        {
        }

        public BackgroundCustomizableLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public BackgroundCustomizableLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(
            context, attrs, defStyleAttr)
        {
        }

        public BackgroundCustomizableLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr,
            int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public void OnBitmapFailed(Drawable errorDrawable)
        {
        }

        public void OnBitmapLoaded(Bitmap bitmap, Picasso.LoadedFrom p1)
        {
            // Context is null-checked, so a bitmap delivered to a view without a context passes
            // null resources instead of throwing.
            Background = new BitmapDrawable(Context?.Resources, bitmap);
        }

        public void OnPrepareLoad(Drawable drawable)
        {
        }
    }
}
