/*
 * Shows the app logo and slides it up out of view or back down with a 500 ms translationY
 * animation, tracking whether it is currently hidden.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class BrandLogoView: ImageView
	{
		private bool _hidden;
		private ObjectAnimator _animator;

		public BrandLogoView(Context context) : base(context)
		{
			Initialize();
		}

		public BrandLogoView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public BrandLogoView(IntPtr a, JniHandleOwnership b) : base(a, b)
		{
			Initialize();
		}

		private void Initialize()
		{
			SetImageResource(Resource.Drawable.logo);
		}

		public void Hide()
		{
			if (!_hidden)
			{
				Move(true);
			}
		}

		public void Show()
		{
			if (_hidden)
			{
				Move(false);
			}
		}

		/// <summary>
		/// A request made while an animation runs is dropped without touching _hidden, so a later
		/// Hide or Show still acts. The hidden offset is -(Width*2) plus 16 dp in pixels; with
		/// Width 100 px and a 40 px conversion the logo moves from 0 to -160.
		/// </summary>
		private void Move(bool hide)
		{
			if (_animator != null && _animator.IsRunning)
			{
				return;
			}

			if (hide)
			{
				_animator = ObjectAnimator.OfFloat(
					this,
					"translationY",
					0,
					-1*(Width*2) + DpiToPixelConverter.DpiToPixel(16, Context));
				_hidden = true;
			}
			else
			{
				_animator = ObjectAnimator.OfFloat(
					this,
					"translationY",
					-1*(Width*2) + DpiToPixelConverter.DpiToPixel(16, Context),
					0);
				_hidden = false;
			}

			_animator.SetDuration(500);
			_animator.Start();
		}
	}
}
