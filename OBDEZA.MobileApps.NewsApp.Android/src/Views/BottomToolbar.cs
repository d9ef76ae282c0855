/*
 * Renders a bottom action bar with close, back, save and share icons and turns taps on them into
 * four public events. Every constructor inflates the layout and starts in the modal style, where
 * only close shows. SetStyle then switches which icons are visible, and the save icon's image and
 * visibility can be changed on their own. Icon views are looked up lazily and cached, click
 * handlers are attached while the view is in a window and removed when it leaves, and Dispose
 * releases the cached icon views.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class BottomToolbar : RelativeLayout
	{
		/// <summary>
		/// Elevation in dp; Initialize converts it to pixels for the current display before
		/// assigning Elevation.
		/// </summary>
		private const int ElevationHeight = 8;

		public event EventHandler CloseButtonClick;
		public event EventHandler BackButtonClick;
		public event EventHandler SaveButtonClick;
		public event EventHandler ShareButtonClick;

		private ImageView _closeButton;
		private ImageView _backButton;
		private ImageView _shareButton;
		private ImageView _saveButton;
		private bool _disposed;

		/// <summary>
		/// Each property calls FindViewById once and caches the result in its backing field, so
		/// these only work after Initialize has inflated the layout into this view.
		/// </summary>
		private ImageView CloseButton => _closeButton ?? (_closeButton = FindViewById<ImageView>(Resource.Id.button_close));
		private ImageView BackButton => _backButton ?? (_backButton = FindViewById<ImageView>(Resource.Id.button_back));
		private ImageView ShareButton => _shareButton ?? (_shareButton = FindViewById<ImageView>(Resource.Id.button_shareApp));
		private ImageView SaveButton => _saveButton ?? (_saveButton = FindViewById<ImageView>(Resource.Id.button_saveArticle));

		public BottomToolbar(Context context) : base(context)
		{
			Initialize(context);
		}

		public BottomToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);
		}

		public BottomToolbar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(context);
		}

		/// <summary>
		/// Runtime constructor for a wrapper over an existing Java object; it has no context
		/// argument, so it passes the view's own Context to Initialize.
		/// </summary>
		protected BottomToolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Initialize(Context);
		}

		private void Initialize(Context context)
		{
			// Inflating must come first, because InitModal and the tint call below reach the icons
			// through the lazy lookups.
			Inflate(context, Resource.Layout.bottom_toolbar, this);
			SetBackgroundColor(TabBarConfig.BottomToolbarBackgroundColor.ToPlatformColor());
			InitModal();

			// SrcIn makes any tint applied to the save icon recolour it only within the icon's own
			// shape.
			ImageViewCompat.SetImageTintMode(SaveButton, PorterDuff.Mode.SrcIn);

			Elevation = DpiToPixelConverter.DpiToPixel(ElevationHeight, context);
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			// Subscribing here and unsubscribing in OnDetachedFromWindow keeps the pairs balanced
			// across repeated attach and detach cycles.
			CloseButton.Click += CloseButtonClicked;
			BackButton.Click += BackButtonClicked;
			SaveButton.Click += SaveButtonClicked;
			ShareButton.Click += ShareButtonClicked;
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

			CloseButton.Click -= CloseButtonClicked;
			BackButton.Click -= BackButtonClicked;
			SaveButton.Click -= SaveButtonClicked;
			ShareButton.Click -= ShareButtonClicked;
		}

		public void SetStyle(BottomToolbarStyle style)
		{
			// Arrow shows back, save and share; ModalShare shows close, save and share; any other
			// value falls back to the close-only modal layout.
			switch (style)
			{
				case BottomToolbarStyle.Arrow:
					InitArrow();
					break;
				case BottomToolbarStyle.ModalShare:
					InitModalSharing();
					break;
				default:
					InitModal();
					break;
			}
		}

		/// <summary>
		/// Overrides the save icon visibility chosen by the last SetStyle call, so it must be
		/// called after SetStyle.
		/// </summary>
		public void SetVisibilitySaveIcon(bool visible)
		{
			SaveButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
		}

		public void SetStateSaveButton(bool saved)
		{
			SaveButton.SetImageResource(saved ? Resource.Drawable.ic_bookmark_filled : Resource.Drawable.ic_bookmark_open);
		}

		private void InitModal()
		{
			CloseButton.Visibility = ViewStates.Visible;
			BackButton.Visibility = ViewStates.Gone;
			SaveButton.Visibility = ViewStates.Gone;
			ShareButton.Visibility = ViewStates.Gone;
		}

		private void InitArrow()
		{
			CloseButton.Visibility = ViewStates.Gone;
			BackButton.Visibility = ViewStates.Visible;
			SaveButton.Visibility = ViewStates.Visible;
			ShareButton.Visibility = ViewStates.Visible;
		}

		private void InitModalSharing()
		{
			CloseButton.Visibility = ViewStates.Visible;
			BackButton.Visibility = ViewStates.Gone;
			SaveButton.Visibility = ViewStates.Visible;
			ShareButton.Visibility = ViewStates.Visible;
		}

		private void CloseButtonClicked(object sender, EventArgs e)
		{
			// Events are raised with this toolbar as sender and null event args, so handlers must
			// not read e.
			CloseButtonClick?.Invoke(this, null);
		}

		private void BackButtonClicked(object sender, EventArgs e)
		{
			BackButtonClick?.Invoke(this, null);
		}

		private void SaveButtonClicked(object sender, EventArgs e)
		{
			SaveButtonClick?.Invoke(this, null);
		}

		private void ShareButtonClicked(object sender, EventArgs e)
		{
			ShareButtonClick?.Invoke(this, null);
		}

		protected override void Dispose(bool disposing)
		{
			// The flag makes a repeated Dispose skip the icon cleanup, while the base Dispose
			// still runs each time.
			if (disposing && !_disposed)
			{
				_disposed = true;
				_closeButton?.Dispose(); _closeButton = null;
				_backButton?.Dispose(); _backButton = null;
				_saveButton?.Dispose(); _saveButton = null;
				_shareButton?.Dispose(); _shareButton = null;
			}

			base.Dispose(disposing);
		}
	}
}
