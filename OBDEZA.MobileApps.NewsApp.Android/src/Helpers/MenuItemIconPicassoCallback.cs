/*
 * A Picasso callback for a menu item icon. On success it sets the ImageView's layout width to the
 * loaded drawable's natural width; on error it only logs a warning.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class MenuItemIconPicassoCallback : Java.Lang.Object, ICallback
	{
		private readonly ImageView _imageView;

		public MenuItemIconPicassoCallback(ImageView imageView)
		{
			_imageView = imageView;
		}

		public void OnError()
		{
			Logger.Log(LoggerLevel.Warn, "Something went wrong loading the menu item icon.");
		}

		public void OnSuccess()
		{
			// IntrinsicWidth is -1 for drawables without a natural size, and -1 as a layout width
			// means MATCH_PARENT.
			_imageView.LayoutParameters.Width = _imageView.Drawable.IntrinsicWidth;
		}
	}
}
