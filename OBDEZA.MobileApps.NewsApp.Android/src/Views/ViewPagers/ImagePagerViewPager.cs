/*
 * A ViewPager that catches any exception thrown while deciding whether to intercept a touch. In
 * that case it reports no interception instead of crashing.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewPagers
{
    public class ImagePagerViewPager : ViewPager
    {
        public ImagePagerViewPager(Context context) : base(context)
        {
        }

        public ImagePagerViewPager(Context context, IAttributeSet attrSet) : base(context, attrSet)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            try
            {
                return base.OnInterceptTouchEvent(ev);
            }
            catch (Exception)
            {
                // Returning false leaves the touch with the child views.
                return false;
            }
        }
    }
}
