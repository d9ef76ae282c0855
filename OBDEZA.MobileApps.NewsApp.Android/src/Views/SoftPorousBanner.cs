/*
 * Displays a bottom banner with a localized title and a tinted arrow, colored from the porous
 * configuration, that can slide out of view and back. Move animates the vertical translation by
 * the view's own height and records the new state as soon as the animation starts. Calls that
 * arrive during a running animation, or that ask for the state already recorded, are ignored and
 * not queued.
 */
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Words;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class SoftPorousBanner : ConstraintLayout
    {
	    /// <summary>
	    /// The property name the ObjectAnimator drives through the view's translationY setter.
	    /// </summary>
	    private const string YAxisConstant = "translationY";
	    
		private const int ElevationHeight = 8;
		private const int AnimationDuration = 500;

		private bool _hidden = false;
		private ObjectAnimator _animator;

		private TextView _textViewTitle;
		private ImageView _imageViewArrow;

		private TextView TextViewTitle => _textViewTitle ??= FindViewById<TextView>(Resource.Id.textViewTitle);
		private ImageView ImageViewArrow => _imageViewArrow ??= FindViewById<ImageView>(Resource.Id.imageViewArrow);
				
		public SoftPorousBanner(Context context) : base(context)
		{
			Initialize(context);
		}
		
		public SoftPorousBanner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);
		}

		public SoftPorousBanner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			Inflate(context, Resource.Layout.layout_soft_porous_banner, this);

			var translate = App.Container.Resolve<ITranslate>();
			var porousConfig = App.Container.Resolve<IPorousConfiguration>();

			SetStyling(context, porousConfig);
			SetText(translate);
		}

		public void Move(bool hide)
		{
			// && binds tighter than ||, so the call returns when an animation is still running or
			// when hide already matches the recorded state.
			if (_animator != null && _animator.IsRunning || hide == _hidden)
			{
				return;
			}

			if (hide)
			{
				// Example: with a height of 120 px, hiding animates translationY from 0 to 120
				// over 500 ms, pushing the banner down by its full height. Height is read at call
				// time, so a view not yet laid out has height 0 and does not move, though _hidden
				// still flips.
				_animator = ObjectAnimator.OfFloat(this, YAxisConstant, 0, Height);
				_hidden = true;
			}
			else
			{
				_animator = ObjectAnimator.OfFloat(this, YAxisConstant, Height, 0);
				_hidden = false;
			}

			_animator.SetDuration(AnimationDuration);
			_animator.Start();
		}

		private void SetStyling(Context context, IPorousConfiguration porousConfig)
		{
			Elevation = DpiToPixelConverter.DpiToPixel(ElevationHeight, context);

			SetBackgroundColor(porousConfig.SoftPorousBackgroundColor.ToPlatformColor());

			TextViewTitle.SetTextColor(porousConfig.SoftPorousTitleColor.ToPlatformColor());

			// SrcIn keeps the arrow's shape and alpha but replaces its colors with the configured
			// tint.
			ImageViewCompat.SetImageTintMode(ImageViewArrow, PorterDuff.Mode.SrcIn);
			ImageViewCompat.SetImageTintList(ImageViewArrow, ColorStateList.ValueOf(porousConfig.SoftPorousArrowColor.ToPlatformColor()));
		}

		private void SetText(ITranslate translate)
		{
			TextViewTitle.Text = translate.SoftPorousBannerTitleDroid;
		}
    }
}
