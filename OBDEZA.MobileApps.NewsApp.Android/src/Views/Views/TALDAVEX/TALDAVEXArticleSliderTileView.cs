/*
 * An article tile that inflates its own layout into a vertical linear layout and creates new page
 * overview and teaser configurations instead of resolving them from the container. RefreshUI hides
 * the view when there is no article. Otherwise it picks line limits from the label, date, slider
 * and plus state, then resets the teaser and sets the image's aspect ratio, picture and plus
 * badge. Finally it makes the image re-measure and redraw. A tap raises ArticleClickHandler with
 * the bound article.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.TALDAVEX
{
    public class TALDAVEXArticleSliderTileView : LinearLayout, IArticleTileView
    {
        protected IAndroidPageOverviewConfiguration PageOverviewConfiguration;
        protected IArticleTeaserConfiguration ArticleTeaserConfiguration;
        private IArticleImageView _image;
        private IArticleListItemView _listItemView;

        public ArticleOverviewItemViewModel Article { get; set; }
        public bool PlacedInSlider { get; set; }
        public bool ShowDate { get; set; }

        public event EventHandler<ArticleClickEventArgs> ArticleClickHandler;

        protected View ImageView => (View)_image;

        public TALDAVEXArticleSliderTileView(Context context) : base(context)
        {
            Initialize();
        }

        public TALDAVEXArticleSliderTileView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public TALDAVEXArticleSliderTileView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public TALDAVEXArticleSliderTileView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        /// <summary>
        /// The JNI handle constructor also runs Initialize.
        /// </summary>
        public TALDAVEXArticleSliderTileView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Initialize();
        }

        public void RefreshUI()
        {
            if (Article == null)
            {
                // Invisible keeps the tile's space in the layout.
                Visibility = ViewStates.Invisible;
                return;
            }

            Visibility = ViewStates.Visible;

            // The date shows only when ShowDate is on and the article has a non-empty date string.
            var hideDate = !ShowDate || string.IsNullOrEmpty(Article.ArticleDateTime);

            // Because && binds tighter than ||, this reads as (no teaser label and date hidden) or
            // in slider or plus. Example: a non-plus article outside a slider, with a teaser label
            // and a shown date, gets (0, 3, 3); remove the label and hide the date and it gets (0,
            // 4, 4).
            var lineSettings = string.IsNullOrEmpty(Article.TeaserLabel) 
                && hideDate 
                || PlacedInSlider
                || Article.IsPlus
                    ? new ArticleListItemViewLineSettings(0, 4, 4)
                    : new ArticleListItemViewLineSettings(0, 3, 3);

            _listItemView.ResetViewData(Article, ArticleListItemViewStyle.Default, lineSettings, LabelSetting.TeaserCategory, hideDate);
            // The plus aspect ratio applies only to plus articles inside a slider.
            _image.SetAspectRatio(PlacedInSlider && Article.IsPlus
                ? PageOverviewConfiguration.TiledPlusItemImageAspectRatio
                : PageOverviewConfiguration.TiledItemImageAspectRatio);
            _image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
            // The image badge shows only for plus articles, and only when the teaser configuration
            // enables it.
            _image.ShowHidePlusImage(Article.IsPlus && ArticleTeaserConfiguration.ShowPlusLabelOnImage, ArticleTeaserConfiguration.PlusImagePosition);
            // Asks for a new layout pass and a redraw after the aspect ratio and image change.
            ImageView.RequestLayout();
            ImageView.Invalidate();
        }

        protected virtual void Initialize()
        {
            PageOverviewConfiguration = new AndroidPageOverviewConfiguration();
            ArticleTeaserConfiguration = new ArticleTeaserConfiguration();
            Orientation = Orientation.Vertical;
            Inflate(Context, Resource.Layout.view_taldavex_article_slider_item_tile, this);
            // Direct casts throw InvalidCastException if the found views do not implement these
            // interfaces.
            _image = (IArticleImageView)FindViewById<View>(Resource.Id.image);
            _listItemView = (IArticleListItemView)FindViewById<View>(Resource.Id.text_teaser);
            Click += ArticleClick;
        }

        private void ArticleClick(object sender, EventArgs e)
        {
            // A tap before an article is bound raises nothing.
            if (Article != null)
            {
                ArticleClickHandler?.Invoke(sender, new ArticleClickEventArgs(Article));
            }
        }

        public void SetTileBackground(Color color)
        {
            SetBackgroundColor(color);
        }
    }
}
