/*
 * A self-inflating view that shows one related article as a teaser, with an image and an
 * always-visible plus marking. Every constructor runs Initialize, which resolves the page
 * configuration from the app container, inflates the related-item layout into this view and hooks
 * the click. Callers set RelatedArticle and then call UpdateUI. A tap raises RelatedClickHandler
 * with the article set at that moment.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN
{
    public class DSORelatedView : FrameLayout, IRelatedView
    {
        private IAndroidPageOverviewConfiguration _pageOverviewConfig;
        private View _relatedView;
        private IArticleImageView _imageView;
        private IArticleListItemView _articleListItemView;
        private ArticleOverviewItemViewModel _relatedArticle;
        private bool _disposed;
        public event EventHandler<RelatedClickEventArgs> RelatedClickHandler;

        public DSORelatedView(Context context) : base(context)
        {
            Initialize();
        }

        public DSORelatedView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DSORelatedView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public DSORelatedView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Resolved from the static container, so the container must be built before this view
            // is created.
            _pageOverviewConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            // Passing this as root attaches the inflated layout as children of this FrameLayout,
            // and the returned view is that root, so the lookups below search the whole layout.
            _relatedView = View.Inflate(Context, Resource.Layout.view_recyclerview_item_related, this);
            _articleListItemView = (IArticleListItemView)_relatedView.FindViewById(Resource.Id.listItemView);
            _imageView = (IArticleImageView)_relatedView.FindViewById(Resource.Id.articleImage);
            _imageView.SetAspectRatio(_pageOverviewConfig.DefaultItemImageAspectRatio);
            // The using block disposes only the managed wrapper; the plus marking stays visible in
            // the layout for every article.
            using (View plusImage = _relatedView.FindViewById<View>(Resource.Id.viewPlusMarking))
            {
                plusImage.Visibility = ViewStates.Visible;
            }

            // Removed again in Dispose.
            Click += RelatedArticleClick;
        }

        /// <summary>
		/// Set the ArticleOverviewItemViewModel for this view. Note that this does not udpate the UI. After calling
		/// this method call UpdateUI to refresh the UI with the new data.
		/// </summary>
		/// <value>The ArticleOverviewItemViewModel.</value>
		public ArticleOverviewItemViewModel RelatedArticle
        {
            get => _relatedArticle;
            set => _relatedArticle = value;
        }

        /// <summary>
		/// Update the UI for the most recently set ArticleOverviewItemViewModel.
		/// </summary>
		public void UpdateUI()
        {
            SetLabel();
            SetImage();
        }

        private void SetLabel()
        {
            // Uses the same line settings as the list teasers, but shows labels only for special,
            // sponsored or columnist articles.
            _articleListItemView.ResetViewData(_relatedArticle, ArticleListItemViewStyle.Default, new ArticleListItemViewLineSettings(1, 3, 4), LabelSetting.IfSpecialOrSponsoredOrColumnist, true, false);
        }

        private void SetImage()
        {
            // TeaserText tiles hide the image. The image view's SetImage makes it visible again.
            if (_relatedArticle.Layout == ArticleListItemStyle.TeaserText)
            {
                ((View)_imageView).Visibility = ViewStates.Gone;
                return;
            }

            // Loads a thumbnail-sized image with the article's overlay type and linked image
            // count.
            _imageView.SetImage(_relatedArticle.Image, _relatedArticle.OverlayType, _relatedArticle.LinkedImagesCount, CdnImageHelper.Thumb);
        }

        private void RelatedArticleClick(object sender, EventArgs e)
        {
            // The original sender is forwarded, and the event carries whatever article is set at
            // click time, which is null if none was set.
            RelatedClickHandler?.Invoke(sender, new RelatedClickEventArgs(_relatedArticle));
        }

        protected override void Dispose(bool disposing)
        {
            // Only the first Dispose(true) unhooks the click handler.
            if (disposing && !_disposed)
            {
                _disposed = true;
                Click -= RelatedArticleClick;
            }

            base.Dispose(disposing);
        }
    }
}
