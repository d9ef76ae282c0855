/*
 * Paid-article page variant that colours its header with the configured plus indication colour.
 * After each full-data refresh it shows a paywall view for any article that is neither Regular nor
 * FreeArticle. For those two statuses it hides the paywall and brings the article body web view in
 * front of its siblings in their shared frame, above the preview overlay. The overlay is looked up
 * on first use and cached, and the cache is cleared on each inflation and disposed on destroy.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Default
{
    public class TALDAVEXPlusArticleDetailFragment : BaseArticleDetailFragment
    {
        private global::Android.Views.View _articleBodyWebViewPreviewOverlay;
        /// <summary>
        /// Reads InflatedView, so it must not be used before OnCreateView has run.
        /// </summary>
        private global::Android.Views.View ArticleBodyWebViewPreviewOverlay => _articleBodyWebViewPreviewOverlay ?? (_articleBodyWebViewPreviewOverlay = InflatedView.FindViewById<global::Android.Views.View>(Resource.Id.articledetail_webview_porous_overlay));
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            InflatedView = inflater.Inflate(Resource.Layout.fragment_taldavex_plus_articledetail, container, false);
            // Cleared so a cached overlay from an earlier inflation is not reused with the new
            // view tree.
            _articleBodyWebViewPreviewOverlay = null;
            // The using releases only the managed wrapper of the header view; the view stays in
            // the layout with its new background colour.
            using (global::Android.Views.View articleHeaderPlusGradient = InflatedView.FindViewById<global::Android.Views.View>(Resource.Id.article_header_plus_backgrond))
            {
                articleHeaderPlusGradient.SetBackgroundColor(ArticleDetailConfiguration.PlusIndicationColor.ToPlatformColor());
            }
            return InflatedView;
        }

        public override void OnDestroy()
        {
            _articleBodyWebViewPreviewOverlay?.Dispose();
            _articleBodyWebViewPreviewOverlay = null;
            base.OnDestroy();
        }

        protected override void RefreshWithFullData()
        {
            base.RefreshWithFullData();
            var viewModel = ArticleDetailController.Data;
            // The overlay's parent is cast to FrameLayout, so the layout must place the overlay
            // directly in a FrameLayout that also holds the body web view.
            var parentBodyWebview = (global::Android.Widget.FrameLayout)ArticleBodyWebViewPreviewOverlay.Parent;
            if (viewModel.ArticleStatus != ArticleDetailStatus.Regular &&
                viewModel.ArticleStatus != ArticleDetailStatus.FreeArticle)
            {
                //Show Triple-A Paywall
                TripleAPaywallView.Visibility = ViewStates.Visible;
            }
            else
            {
                // BringChildToFront moves the web view to the end of the frame's child list, so it
                // is drawn over the overlay.
                parentBodyWebview.BringChildToFront(ArticleBodyWebView);
                TripleAPaywallView.Visibility = ViewStates.Gone;
            }
        }
    }
}
