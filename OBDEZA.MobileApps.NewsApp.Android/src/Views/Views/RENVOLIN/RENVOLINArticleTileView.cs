/*
 * An article tile that inflates the layout named by the overridable ViewLayout and finds its text
 * teaser, image and plus badge by id. It raises ArticleClickHandler with the bound article when
 * tapped. Callers set Article and PlacedInSlider and then call RefreshUI. RefreshUI hides the
 * inflated tile when there is no article. Otherwise it resets the teaser, toggles plus styling,
 * and loads a half-size image with an aspect ratio chosen by slider placement.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN
{
    public class RENVOLINArticleTileView : RelativeLayout, IArticleTileView
    {
        public event EventHandler<ArticleClickEventArgs> ArticleClickHandler;
        private ImageView _plusTeaser;
        private bool _disposed = false;

        /// <summary>
        /// Initialize reads this during construction, before a subclass constructor body runs, so
        /// an override must return a value that needs no subclass state.
        /// </summary>
        protected virtual int ViewLayout => Resource.Layout.renvolin_article_tile;

        public RENVOLINArticleTileView(Context context) : base(context)
        {
            Initialize();
        }

        public RENVOLINArticleTileView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public RENVOLINArticleTileView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public RENVOLINArticleTileView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        public ArticleOverviewItemViewModel Article { get; set; }

        protected View ImageView => Image as View;
        public bool PlacedInSlider { get; set; }
        public bool ShowDate { get; set; }
        protected IArticleImageView Image { get; private set; }
        protected IArticleListItemView TextTeaser { get; private set; }
        protected View ArticleTile { get; set; }
        protected IAndroidPageOverviewConfiguration PageOverviewConfiguration { get; set; }

        protected void Initialize()
        {
            PageOverviewConfiguration = Bootstrap.App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            ArticleTile = Inflate(Context, ViewLayout, this);
            // The teaser and image are cast with as, so a layout whose views lack these interfaces
            // leaves the properties null.
            TextTeaser = ArticleTile.FindViewById<View>(Resource.Id.text_teaser) as IArticleListItemView;
            Image = ArticleTile.FindViewById<View>(Resource.Id.image) as IArticleImageView;
            _plusTeaser = ArticleTile.FindViewById<ImageView>(Resource.Id.plus_teaser);

            // The click handler covers the whole tile and is removed in Dispose.
            Click += ArticleClick;
        }

        public virtual void RefreshUI()
        {
            if (Article == null)
            {
                // Invisible, not Gone, so the tile keeps its space in the layout.
                ArticleTile.Visibility = ViewStates.Invisible;
                return;
            }

            ArticleTile.Visibility = ViewStates.Visible;
            // The final true is passed as hideDate, which the RENVOLIN teaser does not read.
            TextTeaser.ResetViewData(Article, ArticleListItemViewStyle.Default, 
                PlacedInSlider 
                ? new ArticleListItemViewLineSettings(3, 3, 6)
                : new ArticleListItemViewLineSettings(1, 3, 4), 
                LabelSetting.TeaserCategory, true);
            
                if (Article.IsPlus)                
                    RefreshWithPlusStyling();              
                else              
                    RefreshWithDefaultStyling();
                
            Image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
            // Slider tiles use the plus-item aspect ratio, whether or not the article is plus.
            Image.SetAspectRatio((PlacedInSlider ? PageOverviewConfiguration.TiledPlusItemImageAspectRatio : PageOverviewConfiguration.TiledItemImageAspectRatio));
        }

        public void SetTileBackground(Color color)
        {
            SetBackgroundColor(color);
        }

        protected void RefreshWithPlusStyling()
        {
            _plusTeaser.Visibility = ViewStates.Visible;
            // Slider tiles and image tiles use different minimum-height dimensions for the teaser.
            TextTeaser.SetMinimumHeight(Context.Resources.GetDimensionPixelSize(PlacedInSlider ? Resource.Dimension.renvolin_plus_article_teaser_min_height : Resource.Dimension.renvolin_plus_image_teaser_min_height));
        } 

        protected void RefreshWithDefaultStyling()
        {
            _plusTeaser.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// A tap before an article is bound raises nothing.
        /// </summary>
        protected void ArticleClick(object sender, EventArgs e)
        {
            if (Article != null)
            {
                ArticleClickHandler?.Invoke(sender, new ArticleClickEventArgs(Article));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // _disposed stops the handler from being unhooked twice when Dispose runs more than
            // once; base disposal still runs on each call.
            if(disposing && !_disposed)
            {
                Click -= ArticleClick;
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
