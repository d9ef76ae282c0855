/*
 * Hosts a web view cell that renders HTML from a widget view model inside an overview list.
 * SetData first detaches any layout listener left from an earlier bind. It then sizes the web view
 * by the first rule that applies: the recycler's full size, the screen width times a ratio, or a
 * dp height converted to pixels. Finally it loads the HTML with the app domain and sets touch
 * interception. The recycler and context are held weakly and checked before each use. Dispose
 * removes the listener, detaches the web client and a script interface, and clears the references.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class MessagentContentRendererWidgetViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly IAppConfig _appConfig;
        /// <summary>
        /// Weak so the cell never keeps the list alive; every use goes through TryGetTarget and
        /// quietly skips its work once the recycler is gone.
        /// </summary>
        private readonly WeakReference<RecyclerView> _recycler;

        private WeakReference<Context> _context;
        private MHWebView _mhWebView;
        private LinkHandlerWebViewClient _linkWebViewClient;
        private bool _disposed;

        public MessagentContentRendererWidgetViewHolder(global::Android.Views.View view, WeakReference<RecyclerView> recycler, IAppConfig appConfig, WeakReference<Context> context, NavigationService navigationService, IGDPRService gdprService) : base(view)
        {
            _appConfig = appConfig;
            _recycler = recycler;
            _context = context;
            // One link client is created per holder and stays attached across binds, so link
            // handling with navigation and consent services does not depend on the bound widget.
            _linkWebViewClient = new LinkHandlerWebViewClient(navigationService, gdprService);

            _mhWebView = view.FindViewById<MHWebView>(Resource.Id.messagent_web_view);
            _mhWebView.SetWebViewClient(_linkWebViewClient);
        }
        
        /// <summary>
        /// The optional parameters let the method be called directly and also serve as the
        /// GlobalLayout handler. The size check skips the pass before the recycler has been
        /// measured, and a later layout pass applies the real size.
        /// </summary>
        private void AdjustLayoutParams(object sender = null, EventArgs e = null)
        {
            if (_recycler.TryGetTarget(out var recycler) && recycler.Width > 0 && recycler.Height > 0)
            {
                _mhWebView.LayoutParameters = new FrameLayout.LayoutParams(recycler.Width, recycler.Height);
            }
        }

        #region IOverviewCellViewHolder
        
        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // A non-matching or null argument gives null; only the FillParent test checks for it,
            // and the branches below read the model directly.
            var messagentRendererWidgetViewModel = data as MessagentContentRendererWidgetViewModel;
            if (_recycler.TryGetTarget(out var boundRecycler))
            {
                // Removing the handler first keeps a recycled holder to at most one subscription;
                // removing a handler that was never added has no effect.
                boundRecycler.ViewTreeObserver.GlobalLayout -= AdjustLayoutParams;
            }
            if (messagentRendererWidgetViewModel != null && messagentRendererWidgetViewModel.HeightUnit == WidgetHeightUnit.FillParent)
            {
                if(_recycler.TryGetTarget(out var recycler))
                {
                    AdjustLayoutParams();
                    // The size is applied at once and again after each global layout, so the cell
                    // follows recycler size changes. The listener is removed at the next SetData
                    // and in Dispose.
                    recycler.ViewTreeObserver.GlobalLayout += AdjustLayoutParams;
                }
            }
            else if (messagentRendererWidgetViewModel.HeightRatio > 0)
            {
                if (_context.TryGetTarget(out var context))
                {
                    // The ratio is height per screen width, for example 1080 px wide times 0.5625
                    // gives 607.5, truncated by the cast to 607 px high, with the width matching
                    // the parent.
                    var calculatedAspectRatioRelativeValue = context.Resources.DisplayMetrics.WidthPixels * messagentRendererWidgetViewModel.HeightRatio;
                    _mhWebView.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)calculatedAspectRatioRelativeValue);
                }
            }
            else if (messagentRendererWidgetViewModel.HeightPixels > 0 && _context.TryGetTarget(out var context))
            {
                // HeightPixels is passed through the dp-to-pixel conversion with the context's
                // display. When no branch applies, the layout parameters from the previous bind
                // stay in place.
                _mhWebView.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, DpiToPixelConverter.DpiToPixel(messagentRendererWidgetViewModel.HeightPixels, context));
            }
            
            var domain = _appConfig.DomainURL;
            
            _mhWebView.LoadContent(messagentRendererWidgetViewModel.Html, messagentRendererWidgetViewModel.LinksInHtml, domain);
            // A widget that disables scrolling makes the web view intercept every touch.
            _mhWebView.InterceptEveryTouch = messagentRendererWidgetViewModel.ScrollingDisabled;
        }

        #endregion

        #region Helpers
        
        private void CloseWebView(object sender, EventArgs e)
        {
            if (!_context.TryGetTarget(out var context))
            {
                return;
            }

            ((BaseActivity)context).Finish();
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                // The observer's delegate references this holder, so it must be removed or the
                // recycler would keep calling AdjustLayoutParams on a disposed cell.
                if (_recycler.TryGetTarget(out var recycler))
                {
                    recycler.ViewTreeObserver.GlobalLayout -= AdjustLayoutParams;
                }
                
                // The client and the "App" script interface are detached before the web view
                // reference is dropped, so the web view keeps no path back into this holder's
                // objects.
                _mhWebView.SetWebViewClient(null);
                _mhWebView.RemoveJavascriptInterface("App");

                _mhWebView = null;
                _linkWebViewClient = null;

                _context = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
