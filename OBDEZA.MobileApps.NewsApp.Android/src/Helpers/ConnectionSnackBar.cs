/*
 * A custom bottom bar whose content is a ConnectionStateView; instances are created only through
 * Make. The content view is kept in a static field. As a result, SetText on any instance writes to
 * the view of the most recently made bar, and disposing any instance disposes and clears that
 * view. The view's dismiss action is wired to the bar's own Dismiss.
 */
using System;
using Android.Views;
using Google.Android.Material.Snackbar;
using Java.Lang;
using OBDEZA.MobileApps.NewsApp.Android.Views;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class ConnectionSnackBar: BaseTransientBottomBar
	{
		/// <summary>
		/// Static and shared by all instances: each Make call replaces it.
		/// </summary>
		private static ConnectionStateView _connectionStateView;
		private bool _disposed;

		private ConnectionSnackBar(ViewGroup parent, View content, IContentViewCallback contentViewCallback): base(parent, content, contentViewCallback)
		{

		}

		public static ConnectionSnackBar Make(View parent, string message, int duration)
		{
			_connectionStateView = new ConnectionStateView(parent.Context);

			var snackbar = new ConnectionSnackBar((ViewGroup)parent, _connectionStateView, new ContentViewCallback());
			// Padding is cleared so the content view fills the bar edge to edge.
			snackbar.View.SetPadding(0, 0, 0, 0);

			snackbar.SetDuration(duration);
			snackbar.SetText(message);

			_connectionStateView.ActionDismiss = snackbar.Dismiss;

			return snackbar;
		}

		public void SetText(string text)
		{
			_connectionStateView.SetText(text);
		}

		/// <summary>
		/// Both callbacks are empty, so the content view runs no enter or exit animation of its
		/// own.
		/// </summary>
		class ContentViewCallback: Java.Lang.Object, IContentViewCallback
		{
			public void AnimateContentIn(int p0, int p1)
			{
			}

			public void AnimateContentOut(int p0, int p1)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				// The flag is set first so that repeated Dispose calls skip the cleanup.
				_disposed = true;

				_connectionStateView?.Dispose();
				_connectionStateView = null;
			}

			base.Dispose(disposing);
		}
	}
}
