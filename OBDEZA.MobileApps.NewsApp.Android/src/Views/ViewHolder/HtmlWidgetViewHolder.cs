using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using OBDEZA.MobileApps.Utilities.Configuration;
using System;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
	/// <summary>
	/// Row rendering an HTML widget sized by fill, width ratio or fixed height, in that order of
	/// precedence.
	/// </summary>
	public class HtmlWidgetViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IBackgroundColorViewHolder
	{
		private MHWebView _webView;
		private ConstraintLayout _rootLayout;
		private readonly IAppConfig _appConfig;
		private readonly WeakReference<RecyclerView> _recyclerView;
		private readonly WeakReference<Context> _context;
		private bool _disposed;

		public SectionTypeCellHelper SectionHelper { get; set; }

		public HtmlWidgetViewHolder(View view, WeakReference<RecyclerView> recyclerView, IAppConfig appConfig, NavigationService navigationService, WeakReference<Context> context, IGDPRService gdprService) : base(view)
		{
			_appConfig = appConfig;
			_recyclerView = recyclerView;
			_context = context;
			_rootLayout = view.FindViewById<ConstraintLayout>(Resource.Id.widget_article_html_container);
			_webView = view.FindViewById<MHWebView>(Resource.Id.widget_article_html);
			_webView.SetWebViewClient(new LinkHandlerWebViewClient(navigationService, gdprService));
			_webView.SetWebChromeClient(new FileUploadWebChromeClient(NewsAppApplication.Instance.CurrentActivity));
		}

		public void SetData(object data)
		{
			// Any data other than an HtmlWidgetViewModel throws on the next line.
			var widgetViewModel = data as HtmlWidgetViewModel;

			if (_recyclerView.TryGetTarget(out var recycler))
			{
				recycler.ViewTreeObserver.GlobalLayout -= AdjustLayoutParameters;
			}

			// Sort of hard coded code to all us scale the height to the width - this is because we can't scale it in xml.
			if (widgetViewModel!.HeightUnit == WidgetHeightUnit.Fill)
			{
				if (_recyclerView.TryGetTarget(out var target))
				{
					// Before the first layout the recycler reports zero size, so sizing is
					// deferred to the global layout callback.
					if (target.Height > 0 && target.Width > 0)
					{
						AdjustLayoutParameters();
					}
					else
					{
						// This only applies to the Recycler.
						// Hacky code which can scale the recycler on load (Even if the recyclerView length is 0) - as some activities dont have many other items to load after
						target.ViewTreeObserver.GlobalLayout += AdjustLayoutParameters;
					}
				}

				// Padding is removed so the web view fills the recycler exactly.
				_rootLayout.SetPadding(0, 0, 0, 0);
			}
			// This is a hack in case we are trying to scale it to a certain % of the device. In this case we must set it at a ratio.
			else if (widgetViewModel.HeightRatio > 0)
			{
				if (_context.TryGetTarget(out var target))
				{
					// Height is relative to screen width, e.g. 1080 px at ratio 0.5 gives 540 px.
					var height = target.Resources.DisplayMetrics.WidthPixels * widgetViewModel.HeightRatio;
					_webView.LayoutParameters = new ConstraintLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)height);
				}
			}
			else
			{
				if (widgetViewModel.HeightPixels > 0 && _context.TryGetTarget(out var target))
				{
					// HeightPixels is converted as a density-independent value before use.
					_webView.LayoutParameters = new ConstraintLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, DpiToPixelConverter.DpiToPixel(widgetViewModel.HeightPixels, target));
				}
			}
			_webView.LoadContent(widgetViewModel.Html, widgetViewModel.LinksInHtml, _appConfig.DomainURL);
			// Set after loading so touch handling matches this widget on every rebind.
			_webView.InterceptEveryTouch = widgetViewModel.ScrollingDisabled;
		}
		
		public void SetBackgroundColor(Color backgroundColor, Color itemColor)
		{
			_rootLayout.SetBackgroundColor(backgroundColor);
		}

		private void AdjustLayoutParameters(object sender = null, EventArgs e = null)
		{
			if (_recyclerView.TryGetTarget(out var target) && target.Height > 0 && target.Width > 0)
			{
				_webView.LayoutParameters = new ConstraintLayout.LayoutParams(target.Width, target.Height);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;

				if (_recyclerView.TryGetTarget(out var target))
				{
					// Unhooks the deferred sizing handler so the recycler stops calling into a
					// disposed holder.
					target.ViewTreeObserver.GlobalLayout -= AdjustLayoutParameters;
				}

				_webView.RemoveJavascriptInterface("App");
				_webView = null;
			}

			base.Dispose(disposing);
		}
	}
}
