/*
 * Shows a top banner whose localized title sits between two hairlines, all colored from the porous
 * configuration during construction. Nothing changes after initialization, and the view has no
 * public members besides its constructors.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Words;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class SoftPorousTopBanner : ConstraintLayout
    {
        private TextView _textViewTitle;
        private View _topLine;
        private View _bottomLine;

        /// <summary>
        /// Child views are found on first use and cached; they exist only after Initialize has
        /// inflated the layout.
        /// </summary>
        private TextView TextViewTitle => _textViewTitle ??= FindViewById<TextView>(Resource.Id.textViewTitle);
        private View TopLine => _topLine ??= FindViewById(Resource.Id.lineTop);
		private View BottomLine => _bottomLine ??= FindViewById(Resource.Id.lineBottom);
		
		public SoftPorousTopBanner(Context context) : base(context)
		{
			Initialize(context);
		}
		
		public SoftPorousTopBanner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);
		}

		public SoftPorousTopBanner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			Inflate(context, Resource.Layout.layout_soft_porous_top_banner, this);

			var translate = App.Container.Resolve<ITranslate>();
			var porousConfig = App.Container.Resolve<IPorousConfiguration>();

			// Styling and text both go through the lazy properties, so they must run after the
			// inflate above.
			SetStyling(porousConfig);
			SetText(translate);
		}

		private void SetStyling(IPorousConfiguration porousConfig)
		{
			SetBackgroundColor(porousConfig.SoftPorousBackgroundColor.ToPlatformColor());

			TextViewTitle.SetTextColor(porousConfig.SoftPorousForegroundColor.ToPlatformColor());
			
			// Both lines share one hairline color, while the title uses the foreground color
			// rather than the title color that the other porous views use.
			TopLine.SetBackgroundColor(porousConfig.SoftPorousHairlineColor.ToPlatformColor());
			BottomLine.SetBackgroundColor(porousConfig.SoftPorousHairlineColor.ToPlatformColor());
		}

		private void SetText(ITranslate translate)
		{
			TextViewTitle.Text = translate.SoftPorousTopBannerTitle;
		}
    }
}
