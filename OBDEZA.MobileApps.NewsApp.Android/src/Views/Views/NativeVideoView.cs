/*
 * Shows a custom-format native ad's video inside a relative layout. A dark top gradient and a
 * transparent text button sit on top of the video, and the button reports a click on the ad. Every
 * constructor builds the button, but it only joins the layout when AddAd runs. AddAd adds the
 * video, then the shadow, then the button, so later children draw over earlier ones. The click
 * handler is attached while the view is in a window.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Gms.Ads.NativeAd;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using OBDEZA.MobileApps.Components.Android.Helpers;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
	public class NativeVideoView : RelativeLayout
	{
		private INativeCustomFormatAd _ad;
		private Button _readMoreButton;

		public NativeVideoView(Context context) : base (context) {
			Initialize ();
		}

		public NativeVideoView(Context context, IAttributeSet attrs) : base (context,attrs) {
			Initialize ();
		}

		public NativeVideoView(Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) {
			Initialize ();
		}

		/// <summary>
		/// Call this once per view: after the first call the button already has this view as its
		/// parent, and Android rejects adding a child that has one.
		/// </summary>
		public void AddAd(INativeCustomFormatAd ad) {
			_ad = ad;
			AddView(ad.VideoMediaView);
			AddTopShadow ();
			AddReadMoreButton ();
		}

        protected override void OnAttachedToWindow() {
            _readMoreButton.Click += ButtonOnClick;
        }

        protected override void OnDetachedFromWindow() {
			 _readMoreButton.Click -= ButtonOnClick;
		}

		private void Initialize() {
            SetupReadMoreButton();
		}

        private void ButtonOnClick(object sender, System.EventArgs e) {
			// Passes no asset name to the ad's click reporting.
			_ad.PerformClick ((string)null);
		}

		private void AddTopShadow() {
			// The gradient runs from black at alpha 150 of 255 at the top to fully transparent,
			// over a strip 40 dp tall.
			var shadow = new GradientDrawable (GradientDrawable.Orientation.TopBottom, new int[]{Color.Argb(150, 0, 0, 0), Color.Transparent});
			shadow.SetCornerRadius (0);
			View view = new View (Context);
			var layoutParams = new LayoutParams (ViewGroup.LayoutParams.MatchParent, DpiToPixelConverter.DpiToPixel(40, Context));
			view.Background = shadow;
			AddView (view);
			view.LayoutParameters = layoutParams;
		}

		private void AddReadMoreButton() {
			AddView (_readMoreButton);
			// The cast works because the button had no layout parameters before, so AddView gave
			// it RelativeLayout defaults, which can take alignment rules.
			var layoutParams = (LayoutParams)_readMoreButton.LayoutParameters;
			layoutParams.AddRule (LayoutRules.AlignParentRight);
			layoutParams.RightMargin = DpiToPixelConverter.DpiToPixel(5, Context);
			layoutParams.TopMargin = DpiToPixelConverter.DpiToPixel(5, Context);
			_readMoreButton.LayoutParameters = layoutParams;
		}

		private void SetupReadMoreButton() {
			_readMoreButton = new Button (Context);
			_readMoreButton.SetBackgroundColor (Color.Transparent);
			_readMoreButton.SetTextColor(Color.White);
			_readMoreButton.Gravity = GravityFlags.Top;
			_readMoreButton.SetAllCaps (false);
			_readMoreButton.SetTextSize (ComplexUnitType.Sp, 12);
			_readMoreButton.Text = "Meer Informatie";
		}	
	}
}
