/*
 * Article tile that inflates view_item_image_tile into itself and fills a text teaser child and an
 * image child from an ArticleOverviewItemViewModel. Every constructor runs Initialize, which
 * resolves the page overview configuration, looks up the children and subscribes to Click. Callers
 * set Article and PlacedInSlider, then call RefreshUI. PlacedInSlider picks the teaser line
 * settings, the image aspect ratio and the plus teaser's minimum height. Taps are forwarded as
 * ArticleClickHandler events that carry the current article, and Dispose removes the click
 * subscription.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.DRALEVAN
{
    public class DRALEVANArticleTileView : RelativeLayout, IArticleTileView
    {
        private int ViewLayout => Resource.Layout.view_item_image_tile;

        public DRALEVANArticleTileView(global::Android.Content.Context context) : base(context)
        {
            Initialize();
        }

        public DRALEVANArticleTileView(global::Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DRALEVANArticleTileView(global::Android.Content.Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public DRALEVANArticleTileView(global::Android.Content.Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }
        
        public event EventHandler<ArticleClickEventArgs> ArticleClickHandler;

        public ArticleOverviewItemViewModel Article { get; set; }

        private global::Android.Views.View ImageView => Image as global::Android.Views.View;
        public bool PlacedInSlider { get; set; }
        public bool ShowDate { get; set; }

        private IArticleImageView Image { get; set; }
        private IArticleListItemView TextTeaser { get; set; }
        private global::Android.Views.View ArticleTile { get; set; }
        private ImageView _plusTeaser;

        private IAndroidPageOverviewConfiguration PageOverviewConfiguration { get; set; }

        private void Initialize()
        {
            PageOverviewConfiguration = App.Container.Resolve<IAndroidPageOverviewConfiguration>();

            // With a root given, the layout is attached to this tile and the root is returned, so
            // ArticleTile refers to the tile itself; its visibility, background and padding
            // changes apply to the whole tile.
            ArticleTile = global::Android.Views.View.Inflate(Context, ViewLayout, this);

            // The direct cast throws if the textTeaser child is not an IArticleListItemView,
            // whereas the image lookup below uses as and yields null on a mismatch.
            TextTeaser = (IArticleListItemView)ArticleTile.FindViewById(Resource.Id.textTeaser);
            Image = ArticleTile.FindViewById<global::Android.Views.View>(Resource.Id.image) as IArticleImageView;
            _plusTeaser = ArticleTile.FindViewById<ImageView>(Resource.Id.plusTeaser);

            Click += ArticleClick;
        }

        public void RefreshUI()
        {
            // Without an article the tile is made Invisible, which keeps its space, and no child
            // is touched, so earlier content stays in place until a refresh that has an article.
            if (Article == null)
            {
                ArticleTile.Visibility = global::Android.Views.ViewStates.Invisible;
                return;
            }

            ArticleTile.Visibility = global::Android.Views.ViewStates.Visible;

            // Slider tiles get line settings (3, 3, 6) and other tiles get (1, 3, 4); the
            // remaining arguments are the same in both cases.
            TextTeaser.ResetViewData(Article, ArticleListItemViewStyle.Default, PlacedInSlider ? new ArticleListItemViewLineSettings(3, 3, 6) : new ArticleListItemViewLineSettings(1, 3, 4), 0, true, false);

            // Plus articles show the plus teaser and raise the teaser's minimum height; other
            // articles hide the plus teaser and clear the tile's background and padding.
            if (Article.IsPlus)
                RefreshWithPlusStyling();
            else
                RefreshWithDefaultStyling();

            Image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
            Image.SetAspectRatio(PlacedInSlider ? PageOverviewConfiguration.TiledPlusItemImageAspectRatio : PageOverviewConfiguration.TiledItemImageAspectRatio);
        }

        private void RefreshWithPlusStyling()
        {
            _plusTeaser.Visibility = global::Android.Views.ViewStates.Visible;

            var density = Resources.DisplayMetrics.Density;
            // Sizes are dp converted to pixels: at density 2.0 the plus teaser becomes 80 by 80 px
            // with a 20 px top margin.
            var layoutParameters = new LayoutParams((int)(40f * density), (int)(40f * density));
            layoutParameters.SetMargins(0, (int)(density * 10), 0, 0);
            _plusTeaser.LayoutParameters = layoutParameters;

            TextTeaser.SetMinimumHeight(Context.Resources.GetDimensionPixelSize(PlacedInSlider ? Resource.Dimension.article_list_item_view_height : Resource.Dimension.teaser_full_image_view_height));
        }

        private void RefreshWithDefaultStyling()
        {
            ArticleTile.SetBackgroundCompatMode(null);
            ArticleTile.SetPadding(0, 0, 0, 0);
            _plusTeaser.Visibility = global::Android.Views.ViewStates.Gone;
        }

        private void ArticleClick(object sender, EventArgs e)
        {
            // A click that arrives while no article is set is dropped instead of raising an event
            // with a null article.
            if (Article != null)
                ArticleClickHandler?.Invoke(sender, new ArticleClickEventArgs(Article));
        }

        private bool _disposed;

        protected override void Dispose(bool disposing)
        {
            // The flag limits unsubscribing to the first Dispose, while the base Dispose is still
            // called every time.
            if (disposing && !_disposed)
            {
                Click -= ArticleClick;
                _disposed = true;
            }

            base.Dispose(disposing);
        }

        public void SetTileBackground(Color color)
        {
            SetBackgroundColor(color);
        }
    }
}
