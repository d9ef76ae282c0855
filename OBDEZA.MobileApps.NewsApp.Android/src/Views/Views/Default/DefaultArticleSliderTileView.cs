/*
 * Shows an article as a card with an image, an optional subtitle and a nested IArticleListItemView
 * that draws the title, label and date. Initialize constructs the configurations, inflates the
 * layout, styles the subtitle and subscribes to clicks. RefreshUI binds Article: it works out a
 * title line budget, hands the text to the list item view and decides whether the subtitle is
 * visible. It also picks the image aspect ratio from PlacedInSlider and lets the image show a plus
 * badge according to the teaser configuration. Subclasses reach the image through ImageView and
 * the text area through _textBackground, and can extend Initialize.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class DefaultArticleSliderTileView : LinearLayout, IArticleTileView
    {
        public event EventHandler<ArticleClickEventArgs> ArticleClickHandler;

        /// <summary>
        /// These are created in Initialize and are protected, so subclasses such as the tile
        /// variant can read aspect ratios and teaser flags.
        /// </summary>
        protected IAndroidPageOverviewConfiguration PageOverviewConfiguration;
        protected IArticleTeaserConfiguration ArticleTeaserConfiguration;

        public ArticleOverviewItemViewModel Article { get; set; }

        private TextView _subTitle;
        private IArticleImageView _image;
        private IArticleListItemView _listItemView;
        public bool PlacedInSlider { get; set; }
        protected LinearLayout _textBackground;

        public DefaultArticleSliderTileView(Context context) : base(context)
        {
            Initialize();
        }

        public DefaultArticleSliderTileView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DefaultArticleSliderTileView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context,
            attrs, defStyleAttr)
        {
            Initialize();
        }

        public DefaultArticleSliderTileView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) :
            base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        public DefaultArticleSliderTileView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Initialize();
        }

        public bool ShowDate { get; set; }
        /// <summary>
        /// This casts the image back to View, so the inflated image must be both a View and an
        /// IArticleImageView.
        /// </summary>
        protected View ImageView => (View)_image;

        protected virtual void Initialize()
        {
            // Both configurations are constructed directly rather than resolved from
            // App.Container.
            PageOverviewConfiguration = new AndroidPageOverviewConfiguration();
            ArticleTeaserConfiguration = new ArticleTeaserConfiguration();

            Orientation = Orientation.Vertical;

            View.Inflate(Context, Resource.Layout.view_default_article_slider_tile, this);
            _image = (IArticleImageView) FindViewById<View>(Resource.Id.ArticleTileImage);
            _subTitle = FindViewById<TextView>(Resource.Id.ArticleTileSubtitle);
            _listItemView = (IArticleListItemView) FindViewById<View>(Resource.Id.articleListItemView);
            _textBackground = FindViewById<LinearLayout>(Resource.Id.ArticleContentLayout);

            _subTitle.SetTextColor(PageOverviewConfiguration.HorizontalImageTopItemSubTitleColor.ToPlatformColor());
            _subTitle.Typeface = PageOverviewConfiguration.HorizontalImageTopItemSubTitleFont.ToPlatformFont();
            _subTitle.TextSize = PageOverviewConfiguration.HorizontalImageTopItemSubTitleFont.Size;

            Click += ArticleClick;
        }

        public void RefreshUI()
        {
            if (Article == null)
            {
                // The whole card becomes Invisible and the method returns before any child is
                // touched, so the old content stays in the views but is hidden.
                Visibility = ViewStates.Invisible;
                return;
            }

            Visibility = ViewStates.Visible;

            // The date counts as hidden when ShowDate is off or the raw ArticleDateTime is empty;
            // the list item view separately checks FormattedArticleDate.
            var hideDate = !ShowDate || String.IsNullOrEmpty(Article.ArticleDateTime);
            int maxLineCount;

            // && binds tighter than ||: an empty label with a hidden date, a slider placement or a
            // plus article each give 4. For example, a regular article outside a slider with
            // TeaserLabel "News" gives 3.
            if (String.IsNullOrEmpty(Article.TeaserLabel) && hideDate || PlacedInSlider || Article.IsPlus)
            {
                maxLineCount = 4;
            }
            else
            {
                maxLineCount = 3;
            }

            // The budget is passed in the line settings together with LabelSetting.RemoveFromView;
            // the list item view may lower it further by its own date and label rules.
            _listItemView.ResetViewData(Article, ArticleListItemViewStyle.Default,
                new ArticleListItemViewLineSettings(0, (byte)maxLineCount, (byte)maxLineCount), LabelSetting.RemoveFromView, hideDate);

            // The subtitle shows only for plus articles with a non-empty subtitle placed in a
            // slider; its text is assigned even while it is hidden.
            _subTitle.Visibility = !string.IsNullOrEmpty(Article.SubTitle) && Article.IsPlus && PlacedInSlider
                ? ViewStates.Visible
                : ViewStates.Gone;
            _subTitle.Text = Article.SubTitle;

            // The aspect ratio is chosen on every refresh because PlacedInSlider can change
            // between binds of the same card.
            _image.SetAspectRatio(
                PlacedInSlider
                    ? PageOverviewConfiguration.TiledPlusItemImageAspectRatio
                    : PageOverviewConfiguration.TiledItemImageAspectRatio);
            _image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
            // The image badge appears only when ShowPlusLabelOnImage is on; in that case the list
            // item view uses the "+" title span only when its other conditions force it.
            _image.ShowHidePlusImage(Article.IsPlus && ArticleTeaserConfiguration.ShowPlusLabelOnImage, ArticleTeaserConfiguration.PlusImagePosition);

            // The view is re-measured and redrawn after the aspect ratio and image changes so the
            // new size takes effect.
            ImageView.RequestLayout();
            ImageView.Invalidate();
        }

        public void SetTileBackground(Color color)
        {
            SetBackgroundColor(color);
        }

        private void ArticleClick(object sender, EventArgs e)
        {
            if (Article != null)
            {
                ArticleClickHandler?.Invoke(sender, new ArticleClickEventArgs(Article));
            }
        }
    }
}
