/*
 * Shows one related article as a teaser with a thumbnail and a plus badge, built from its own
 * layout. A newly constructed page overview configuration supplies only the image aspect ratio.
 * After RelatedArticle is set, UpdateUI fills the teaser in Default style with the article label.
 * It then hides the image for text-only articles and applies plus styling. A tap raises
 * RelatedClickHandler with the current related article.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN
{
    public class RENVOLINRelatedView : RelativeLayout, IRelatedView
    {
        public event EventHandler<RelatedClickEventArgs> RelatedClickHandler;

        private ArticleOverviewItemViewModel _relatedArticle;
        private View _relatedView;
        private IArticleImageView _imageView;
        private IArticleListItemView _articleListItemView;
        private ImageView _plusTeaser;

        private bool _disposed = false;

        public RENVOLINRelatedView(Context context) : base(context)
        {
            Initialize();
        }

        public RENVOLINRelatedView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public RENVOLINRelatedView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public RENVOLINRelatedView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            var pageOverviewConfiguration = new AndroidPageOverviewConfiguration();
            _disposed = false;
            // With this view as root, the returned _relatedView is this view itself.
            _relatedView = Inflate(Context, Resource.Layout.renvolin_related, this);
            _articleListItemView = _relatedView.FindViewById(Resource.Id.text_teaser) as IArticleListItemView;
            _imageView = _relatedView.FindViewById(Resource.Id.image) as IArticleImageView;
            _plusTeaser = _relatedView.FindViewById<ImageView>(Resource.Id.plus_teaser);
            // The aspect ratio is fixed once here, not per article.
            _imageView.SetAspectRatio(pageOverviewConfiguration.DefaultItemImageAspectRatio);
            Click += RelatedArticleClick;
        }

        public ArticleOverviewItemViewModel RelatedArticle
        {
            get => _relatedArticle;
            set => _relatedArticle = value;
        }

        /// <summary>
        /// RelatedArticle must be set first; each step reads it without a null check.
        /// </summary>
        public void UpdateUI()
        {
            SetLabel();
            SetImage();
            SetPlusStyling(_relatedArticle.IsPlus);
        }

        private void SetLabel()
        {
            _articleListItemView.ResetViewData(_relatedArticle, ArticleListItemViewStyle.Default, new ArticleListItemViewLineSettings(1,3,4), LabelSetting.Label, true);
        }

        private void SetImage()
        {
            // Text-layout articles hide the image view; every other layout loads a thumbnail.
            if (_relatedArticle.Layout == ArticleListItemStyle.Text)
                ((View)_imageView).Visibility = ViewStates.Gone;
            else           
                _imageView.SetImage(_relatedArticle.Image, _relatedArticle.OverlayType, _relatedArticle.LinkedImagesCount, CdnImageHelper.Thumb);      
        }

        /// <summary>
        /// The layout part ignores isPlus. The view gets match-parent width, the plus
        /// minimum-height dimension as an exact height, and a normal bottom margin, as LinearLayout
        /// parameters. Only the badge visibility depends on isPlus.
        /// </summary>
        public void SetPlusStyling(bool isPlus)
        {
            var regularMargin = Context.Resources.GetDimensionPixelSize(Resource.Dimension.padding_normal);
            var plusMinimumHeight = Context.Resources.GetDimensionPixelSize(Resource.Dimension.renvolin_plus_related_article_teaser_min_height);
            var layoutParams = new LinearLayout.LayoutParams(LayoutParams.MatchParent, plusMinimumHeight);
            layoutParams.BottomMargin = regularMargin;
            _relatedView.LayoutParameters = layoutParams;
            // The badge may be absent from the layout, and then it is skipped.
            if (_plusTeaser != null)
            {
                _plusTeaser.Visibility = isPlus ? ViewStates.Visible : ViewStates.Gone;
            }
            
            // Replaces the teaser's padding with normal padding on all four sides.
            _articleListItemView.UpdateTeaserMargins(regularMargin, regularMargin, regularMargin, regularMargin);
        }

        private void RelatedArticleClick(object sender, EventArgs e)
        {
            // Sends whatever article is bound at the time of the tap, even null.
            RelatedClickHandler?.Invoke(sender, new RelatedClickEventArgs(_relatedArticle));
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && !_disposed)
            {
                _disposed = true;
                Click -= RelatedArticleClick;
            }

            base.Dispose(disposing);
        }
    }
}
