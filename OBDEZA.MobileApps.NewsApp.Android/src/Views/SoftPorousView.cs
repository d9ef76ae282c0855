/*
 * Presents an expanded card with a localized title, a description, an action button and a cancel
 * button, colored from the porous configuration. Both button taps are forwarded as public events
 * with the tapped button as sender. The handlers are wired only while the view is attached to a
 * window. A boolean attribute from the layout XML can hide the cancel button.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Words;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class SoftPorousView : ConstraintLayout
	{
		private TextView _textViewTitle;
        private TextView _textViewDescription;
		private Button _buttonAction;
	    private Button _buttonCancel;
	    
		private TextView TextViewTitle => _textViewTitle ??= FindViewById<TextView>(Resource.Id.textViewTitle);
		private TextView TextViewDescription => _textViewDescription ??= FindViewById<TextView>(Resource.Id.textViewDescription);
		private Button ButtonAction => _buttonAction ??= FindViewById<Button>(Resource.Id.buttonAction);
		private Button ButtonCancel => _buttonCancel ??= FindViewById<Button>(Resource.Id.buttonCancel);

		public event EventHandler ButtonActionClicked;
	    public event EventHandler ButtonCancelClicked;
		
		/// <summary>
		/// Every constructor needs an attribute set, because SetStyling reads the cancel flag from
		/// it.
		/// </summary>
		public SoftPorousView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context, attrs);
		}
		
		public SoftPorousView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			Initialize(context, attrs);
		}

		private void Initialize(Context context, IAttributeSet attrs)
		{
			Inflate(context, Resource.Layout.layout_soft_porous_expanded_view, this);

			var translate = App.Container.Resolve<ITranslate>();
			var porousConfig = App.Container.Resolve<IPorousConfiguration>();

			SetStyling(context, attrs, porousConfig);
			SetText(translate);
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			// Subscribing on attach and unsubscribing on detach keeps each handler attached once
			// across reattachment.
			ButtonCancel.Click += ButtonCancelOnClick;
			ButtonAction.Click += ButtonActionOnClick;
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

			ButtonCancel.Click -= ButtonCancelOnClick;
			ButtonAction.Click -= ButtonActionOnClick;
		}

		private void ButtonActionOnClick(object sender, EventArgs e)
		{
			// Forwarding the original sender lets subscribers see which Button was tapped.
			ButtonActionClicked?.Invoke(sender, e);
		}

		private void ButtonCancelOnClick(object sender, EventArgs e)
		{
			ButtonCancelClicked?.Invoke(sender, e);
		}

		private void SetStyling(Context context, IAttributeSet attrs, IPorousConfiguration porousConfig)
		{
			// Uses the same 8 dp elevation as the banner, converted to pixels for the current
			// display.
			Elevation = DpiToPixelConverter.DpiToPixel(8, context);

			SetBackgroundColor(porousConfig.SoftPorousBackgroundColor.ToPlatformColor());

			TextViewTitle.SetTextColor(porousConfig.SoftPorousTitleColor.ToPlatformColor());
			TextViewDescription.SetTextColor(porousConfig.SoftPorousForegroundColor.ToPlatformColor());
			
			// The action button's colors are inverted, with the foreground color as fill and the
			// background color as text, while the cancel button stays text-only in the foreground
			// color.
			ButtonAction.SetBackgroundColor(porousConfig.SoftPorousForegroundColor.ToPlatformColor());
			ButtonAction.SetTextColor(porousConfig.SoftPorousBackgroundColor.ToPlatformColor());
			ButtonCancel.SetTextColor(porousConfig.SoftPorousForegroundColor.ToPlatformColor());
			
			var styledattr = context.ObtainStyledAttributes(attrs, Resource.Styleable.SoftPorousView);
			// Reads the first attribute of the SoftPorousView styleable. When the attribute is
			// absent it defaults to true, so the cancel button stays visible unless the XML sets
			// it to false.
			var showCancel = styledattr.GetBoolean(0, true);
			
			if (!showCancel)
			{
				ButtonCancel.Visibility = ViewStates.Gone;
			}
		}

		private void SetText(ITranslate translate)
		{
			TextViewTitle.Text = translate.SoftPorousExpandedTitleDroid;
			TextViewDescription.Text = translate.SoftPorousExpandedDescriptionDroid;
			ButtonAction.Text = translate.SoftPorousExpandedButtonActionDroid;
			ButtonCancel.Text = translate.SoftPorousExpandedButtonCloseDroid;
		}
	}
}
