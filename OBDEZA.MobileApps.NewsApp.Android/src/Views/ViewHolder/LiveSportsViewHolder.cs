/*
 * A cell that loads the string it is given into a live-sports web view, using the brand CDN URL as
 * the base. The constructor paints the background view with the page overview's background colour.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;


namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
	public class LiveSportsViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
	{
		private readonly IBrandConfig _brandConfig;
		private LiveSportsWebView _webView;
		private bool _disposed;

		public LiveSportsViewHolder(View view, IBrandConfig brandConfig, IPageOverviewConfiguration pageOverviewConfiguration) : base(view)
		{
			_webView = view.FindViewById<LiveSportsWebView>(Resource.Id.widget_live_sports_webview);
			_brandConfig = brandConfig;

			// The using block disposes only the managed wrapper. The view stays in the layout with
			// the colour just set.
			using (var layout = view.FindViewById<View>(Resource.Id.widget_article_image_behind_background))
			{
				layout.SetBackgroundColor(pageOverviewConfiguration.BackgroundColor.ToPlatformColor());
			}
		}

		public SectionTypeCellHelper SectionHelper { get; set; }

		public void SetData(object data)
		{
			// data must be a string or the cast throws InvalidCastException. A null string passes
			// straight through to LoadContent.
			var viewModel = (string) data;

			_webView.LoadContent(viewModel, _brandConfig.CDNURL);
		}

		/// <summary>
		/// Runs once and only drops the web view reference. It does not dispose the web view.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;
				_webView = null;
			}

			base.Dispose(disposing);
		}
	}
}
