/*
 * RecyclerView cell that shows a web page. The constructor finds the web view and installs a
 * client built with the GDPR service, SetData loads the view model's URL, and disposal tears the
 * web view down once.
 */
using Android.Views;
using Android.Webkit;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class UrlWidgetViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private MHWebView _webView;
        /// <summary>
        /// Guards DestroyAndClean so that repeated Dispose calls tear the web view down only once.
        /// </summary>
        private bool _disposed;

        public SectionTypeCellHelper SectionHelper { get; set; }

        public UrlWidgetViewHolder(View view, IGDPRService gdprService) : base(view)
        {
            _webView = view.FindViewById<MHWebView>(Resource.Id.urlWebView);
            _webView.SetWebViewClient(new SimpleWebViewClient(gdprService));
        }

        public void SetData(object data)
        {
            var urlModel = data as UrlWidgetViewModel;
            _webView.LoadUrl(urlModel.Url);
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal touches the web view; the finalizer path, where disposing is
            // false, skips it.
            if (disposing)
            {
                if (!_disposed)
                {
                    _disposed = true;

                    _webView.DestroyAndClean();
                }
            }

            base.Dispose(disposing);
        }
    }
}
