/*
 * Exposes scrollTo and openGallery to page JavaScript through the Export and JavascriptInterface
 * attributes, and turns each call into a .NET event. scrollTo parses its two string arguments into
 * whole-pixel coordinates. openGallery passes its argument on unchanged as a JSON string. Android
 * calls JavascriptInterface methods on a WebView background thread, not the UI thread, so
 * subscribers must marshal any UI work themselves.
 */
using System;
using System.Globalization;
using Android.Webkit;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class BrooklynArticleJavascriptBridge : Java.Lang.Object
	{
		public event EventHandler<BrooklynBridgeHandleScrollEventArgs> HandleScrollTo;

		public event EventHandler<BrooklynBridgeOpenGalleryEventArgs> HandleOpenGallery;

		[Export]
		[JavascriptInterface]
		public void scrollTo(Java.Lang.String x, Java.Lang.String y)
		{
			Logger.Log(LoggerLevel.Info, $"BrooklynArticleJavascriptBridge scrollTo: {x}, {y}");

			// The TryParse results are ignored: text that fails to parse leaves 0, and the int
			// cast truncates. For example, "12.9" gives 12, and "1,200.5" gives 1200 because
			// AllowThousands with the invariant culture accepts the comma.
			float.TryParse(x.ToString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var targetX);
			float.TryParse(y.ToString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var targetY);

			HandleScrollTo?.Invoke(this, new BrooklynBridgeHandleScrollEventArgs()
			{
                TargetX = (int) targetX, 
				TargetY = (int) targetY
			});
		}

		[Export]
		[JavascriptInterface]
		public void openGallery(Java.Lang.String gallery)
		{
			Logger.Log(LoggerLevel.Info, $"BrooklynArticleJavascriptBridge openGallery: {gallery}");

			HandleOpenGallery?.Invoke(this, new BrooklynBridgeOpenGalleryEventArgs()
			{
                JsonGallery = gallery.ToString()
			});
		}
	}
}
