/*
 * Wraps ViewPager so that paging by touch works only while Scrollable is true.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	/// <summary>
	/// Disabled swiping of the viewpager.
	/// </summary>
	public class NoScrollViewPager : ViewPager
	{
		public NoScrollViewPager(Context context) : base(context)
		{
		}

		public NoScrollViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public NoScrollViewPager(IntPtr a, JniHandleOwnership b) : base(a, b)
		{
		}

		/// <summary>
		/// Defaults to false, so swiping stays off until a caller sets it. While it is false the
		/// pager neither intercepts child touches nor consumes its own, so taps still reach page
		/// content.
		/// </summary>
		public bool Scrollable { get; set; }

		public override bool OnTouchEvent(MotionEvent e)
		{
			return Scrollable ? base.OnTouchEvent(e) : false;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return Scrollable ? base.OnInterceptTouchEvent(ev) : false;
		}
	}
}
