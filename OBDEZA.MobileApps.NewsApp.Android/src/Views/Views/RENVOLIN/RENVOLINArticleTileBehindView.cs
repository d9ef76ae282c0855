/*
 * A tile variant that overrides ViewLayout, which the base constructor reads when it inflates, so
 * this class's layout is used before InitializeBehind runs. It renders the teaser in the
 * TileImageBehind style, so the title uses the image-overlay color with the teaser category
 * prefix. It loads a full-image thumbnail with a gradient, and its aspect ratio comes from the
 * measured image view rather than from configuration.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN
{
    public class RENVOLINArticleTileBehindView : RENVOLINArticleTileView
    {
        protected override int ViewLayout => Resource.Layout.renvolin_article_tile_behind;

        public RENVOLINArticleTileBehindView(Context context) : base(context)
        {
            InitializeBehind();
        }

        public RENVOLINArticleTileBehindView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitializeBehind();
        }

        public RENVOLINArticleTileBehindView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitializeBehind();
        }

        public RENVOLINArticleTileBehindView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitializeBehind();
        }


        private void InitializeBehind()
        {
            // Set the image's aspect ratio since content determines the size of the image view
            ImageView.Post(() =>
            {
                // Posted so it runs after layout, when the image view has a measured width and
                // height to derive the ratio from.
                Image.SetAspectRatio((float)ImageView.Width / ImageView.Height);
            });
        }

        public override void RefreshUI()
        {
            if (Article == null)
            {
                // Invisible, not Gone, so an empty tile keeps its space.
                ArticleTile.Visibility = global::Android.Views.ViewStates.Invisible;
                return;
            }

            ArticleTile.Visibility = global::Android.Views.ViewStates.Visible;

            TextTeaser.ResetViewData(Article, ArticleListItemViewStyle.TileImageBehind, PlacedInSlider
                ? new ArticleListItemViewLineSettings(0, 6, 6)
                : new ArticleListItemViewLineSettings(0, 4, 4), LabelSetting.TeaserCategory, true);

                if (Article.IsPlus)
                    RefreshWithPlusStyling();
                else
                    RefreshWithDefaultStyling();
            
            // Unlike the base tile, no aspect ratio is set here; the ratio posted in
            // InitializeBehind stays in place.
            Image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.FullImageThumb);
            Image.ShowGradient();
        }
    }
}
