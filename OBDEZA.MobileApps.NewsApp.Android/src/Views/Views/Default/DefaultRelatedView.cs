/*
 * Shows a related article as a row with an image and a nested IArticleListItemView for the text.
 * Initialize resolves the page configuration, inflates the layout, fixes the image aspect ratio
 * and subscribes to clicks. UpdateUI binds RelatedArticle, which must be set first, by updating
 * the text, the image and the plus badge in that order. Clicks raise RelatedClickHandler with the
 * current RelatedArticle, and Dispose removes the click subscription.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class DefaultRelatedView : FrameLayout, IRelatedView
    {
        private IAndroidPageOverviewConfiguration _pageOverviewConfig;
        private IArticleTeaserConfiguration _articleTeaserConfiguration;
        private View _relatedView;
        private IArticleImageView _imageView;
        private IArticleListItemView _articleListItemView;

        public event EventHandler<RelatedClickEventArgs> RelatedClickHandler;

        public DefaultRelatedView(Context context)
            : base(context)
        {
            Initialize();
        }

        public DefaultRelatedView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public DefaultRelatedView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public DefaultRelatedView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            // The page configuration comes from the container, while the teaser configuration is
            // constructed directly; only its plus-badge flag and position are read.
            _pageOverviewConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            _articleTeaserConfiguration = new ArticleTeaserConfiguration();
            _relatedView = View.Inflate(Context, Resource.Layout.view_related_article, this);
            _articleListItemView = (IArticleListItemView)_relatedView.FindViewById(Resource.Id.tagView);
            _imageView = (IArticleImageView)_relatedView.FindViewById(Resource.Id.tagImage);
            // The image aspect ratio is set once here and is not changed by later UpdateUI calls.
            _imageView.SetAspectRatio(_pageOverviewConfig.DefaultItemImageAspectRatio);
            Click += RelatedArticleClick;
        }

        public ArticleOverviewItemViewModel RelatedArticle { get; set; }

        /// <summary>
        /// Every step reads RelatedArticle members, so a null RelatedArticle throws
        /// NullReferenceException here.
        /// </summary>
        public void UpdateUI()
        {
            SetLabel();
            SetImage();
            _imageView.ShowHidePlusImage(RelatedArticle.IsPlus && _articleTeaserConfiguration.ShowPlusLabelOnImage, _articleTeaserConfiguration.PlusImagePosition);
        }

        private void SetLabel()
        {
            // The date is always hidden, and the label stays with the title through
            // LabelSetting.KeepWithTitle.
            _articleListItemView.ResetViewData(RelatedArticle, ArticleListItemViewStyle.Default,
                new ArticleListItemViewLineSettings(1, 3, 4), LabelSetting.KeepWithTitle, true);
        }


        private void SetImage()
        {
            // Articles with a vertical layout get no image at all: the image view is set to Gone
            // and no image is requested.
            if (RelatedArticle.Layout == Models.ViewModels.ArticleListItemStyle.Vertical)
            {
                ((View)_imageView).Visibility = ViewStates.Gone;
                return;
            }

            // Related rows request the image at the CdnImageHelper.Thumb size.
            _imageView.SetImage(RelatedArticle.Image, RelatedArticle.OverlayType, RelatedArticle.LinkedImagesCount, CdnImageHelper.Thumb);
        }

        private void RelatedArticleClick(object sender, EventArgs e)
        {
            RelatedClickHandler?.Invoke(sender, new RelatedClickEventArgs(RelatedArticle));
        }

        /// <summary>
        /// With disposing true, the click handler is removed before the base class releases the
        /// view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Click -= RelatedArticleClick;
            }

            base.Dispose(disposing);
        }
    }
}
