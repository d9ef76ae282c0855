/*
 * Builds a clickable article tile from a layout, a title, a category, an image and a teaser label.
 * Initialize resolves the page-overview configuration from App.Container and applies the default
 * colours, fonts and image aspect ratio once. RefreshUI then copies the current Article into the
 * child views, and RefreshLabel restyles the label for plus or regular articles on every call, so
 * a tile reused for another article does not keep the old styling. Article must be assigned before
 * RefreshUI; a null Article hides the tile but keeps its space. Clicks are forwarded through
 * ArticleClickHandler only while an Article is set.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN
{
    public class DSOArticleTileView : LinearLayout, IArticleTileView
    {
        /// <summary>
        /// Resolved once in Initialize and read again on every RefreshLabel, so the label styles
        /// follow this configuration instance.
        /// </summary>
        private IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        /// <summary>
        /// The view with this id is cast to IArticleImageView, so construction throws
        /// InvalidCastException if the inflated layout puts another view type there.
        /// </summary>
        private IArticleImageView _image;
        private View _articleTile;
        private TextView _title;
        private TextView _label;
        private TextView _category;
        private LinearLayout _labelContainer;
        private ImageView _plusTeaser;

        public ArticleOverviewItemViewModel Article { get; set; }
        public bool PlacedInSlider { get; set; }
        public bool ShowDate { get; set; }

        public event EventHandler<ArticleClickEventArgs> ArticleClickHandler;

        public DSOArticleTileView(Context context) : base(context)
        {
            Initialize();
        }

        public DSOArticleTileView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        private void Initialize()
        {
            // The configuration is resolved before inflating because every style below reads from
            // it; Autofac's Resolve throws if the interface is not registered.
            _pageOverviewConfiguration = App.Container.Resolve<IAndroidPageOverviewConfiguration>();

            Orientation = Orientation.Vertical;
            // Inflating with this as the root attaches the layout to this view and returns the
            // root, so _articleTile is this view and visibility changes on it apply to the whole
            // tile.
            _articleTile = View.Inflate(Context, Resource.Layout.dso_article_tile, this);
            _title = _articleTile.FindViewById<TextView>(Resource.Id.ArticleTileTitle);
            _label = _articleTile.FindViewById<TextView>(Resource.Id.teaserLabelView);
            _category = _articleTile.FindViewById<TextView>(Resource.Id.teaserCategoryView);
            _image = (IArticleImageView) _articleTile.FindViewById<View>(Resource.Id.dso_article_tile_image);
            _labelContainer = _articleTile.FindViewById<LinearLayout>(Resource.Id.teaserLabelContainer);
            _plusTeaser = _articleTile.FindViewById<ImageView>(Resource.Id.plusTeaserView);

            _articleTile.SetBackgroundColor(_pageOverviewConfiguration.DefaultItemBackgroundColor.ToPlatformColor());
            // The content area gets a fixed minimum height from a dimension resource, so a tile
            // with a short title is not shorter than the others.
            _articleTile.FindViewById<LinearLayout>(Resource.Id.ArticleContentLayout).SetMinimumHeight(Context.Resources.GetDimensionPixelSize(Resource.Dimension.ArticleTileContentMinHeight));

            _title.SetTextColor(_pageOverviewConfiguration.DefaultItemTitleColor.ToPlatformColor());
            _title.Typeface = _pageOverviewConfiguration.DefaultItemTitleFont.ToPlatformFont();
            // A TextView's TextSize setter takes scaled-pixel units, so the configured font size
            // follows the user's text scaling.
            _title.TextSize = _pageOverviewConfiguration.DefaultItemTitleFont.Size;

            _label.SetTextColor(_pageOverviewConfiguration.DefaultItemLabelColor.ToPlatformColor());
            _label.Typeface = _pageOverviewConfiguration.DefaultItemLabelFont.ToPlatformFont();
            _label.TextSize = _pageOverviewConfiguration.DefaultItemLabelFont.Size;
            // These label defaults are overwritten by RefreshLabel on each refresh; they only
            // apply before the first RefreshUI.
            _label.SetBackgroundColor(_pageOverviewConfiguration.DefaultItemLabelBackgroundColor.ToPlatformColor());

            // The category colour and font come from a second configuration interface, which is
            // resolved separately from the Android-specific one above.
            var configuration = App.Container.Resolve<Models.Configuration.IPageOverviewConfiguration>();
            _category.SetTextColor(configuration.DefaultItemCategoryColor.ToPlatformColor());
            _category.Typeface = configuration.DefaultItemLabelFont.ToPlatformFont();
            _category.TextSize = configuration.DefaultItemLabelFont.Size;

            _image.SetAspectRatio(_pageOverviewConfiguration.TiledItemImageAspectRatio);

            // Every click is routed through ArticleClick, which drops clicks made while Article is
            // null.
            Click += ArticleClick;
        }

        public void RefreshUI()
        {
            // The null check guards all later steps, including RefreshLabel and GetArticleLabel,
            // which read Article members without checking it.
            if (Article != null)
            {
                _articleTile.Visibility = ViewStates.Visible;
                _title.Text = Article.Title;

                _category.Text = Article.TeaserCategory;
                // A blank category is set to Gone so it takes no space; the text is still
                // assigned, so it may hold whitespace.
                _category.Visibility = !string.IsNullOrWhiteSpace(Article.TeaserCategory)
                    ? ViewStates.Visible
                    : ViewStates.Gone;

                // The image is requested at the CdnImageHelper.Half size; the player button is
                // handled only when the image view also implements IAudioView and is shown only
                // for Audio articles.
                _image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
                (_image as IAudioView)?.ShowAndInitializePlayerButton(
                    Article?.ArticleType == Models.ApiModels.ArticleType.Audio, Article);
                RefreshLabel();
            }
            else
            {
                // Invisible rather than Gone keeps the tile's measured space, so an empty tile
                // still fills its place in the surrounding layout.
                _articleTile.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Both branches set the same five properties, so nothing from the previous article's label
        /// styling carries over to the next one.
        /// </summary>
        private void RefreshLabel()
        {
            if (Article.IsPlus)
            {
                _label.SetTextColor(_pageOverviewConfiguration.DefaultItemPlusLabelColor.ToPlatformColor());
                _label.Typeface = _pageOverviewConfiguration.DefaultItemPlusLabelFont.ToPlatformFont();
                _label.TextSize = _pageOverviewConfiguration.DefaultItemPlusLabelFont.Size;
                _label.SetBackgroundColor(
                    _pageOverviewConfiguration.DefaultItemPlusLabelBackgroundColor.ToPlatformColor());
                _labelContainer.SetBackgroundColor(
                    _pageOverviewConfiguration.DefaultItemPlusLabelBackgroundColor.ToPlatformColor());
                _plusTeaser.Visibility = ViewStates.Visible;
            }
            else
            {
                _label.SetTextColor(_pageOverviewConfiguration.DefaultItemLabelColor.ToPlatformColor());
                _label.Typeface = _pageOverviewConfiguration.DefaultItemLabelFont.ToPlatformFont();
                _label.TextSize = _pageOverviewConfiguration.DefaultItemLabelFont.Size;
                _label.SetBackgroundColor(
                    _pageOverviewConfiguration.DefaultItemLabelBackgroundColor.ToPlatformColor());
                // Regular articles get a transparent label container, so only plus articles show a
                // coloured strip behind the label.
                _labelContainer.SetBackgroundColor(Color.Transparent);
                _plusTeaser.Visibility = ViewStates.Gone;
            }

            // SetTitleMaxLines also fills in the label text and visibility, so it has to run after
            // the label styling above.
            SetTitleMaxLines();
        }

        private void SetTitleMaxLines()
        {
            // Resetting the minimum lines to 0 lets a short title shrink the tile, and the title
            // is capped at three lines whether or not a label is shown.
            _title.SetMinLines(0);
            _title.SetMaxLines(3);

            var articleLabel = GetArticleLabel(Article);
            if (string.IsNullOrEmpty(articleLabel))
            {
                // Invisible keeps the label's space, so titles line up across tiles with and
                // without a label.
                _label.Visibility = ViewStates.Invisible;
            }
            else
            {
                _label.Visibility = ViewStates.Visible;
                _label.Text = articleLabel;
            }
        }

        private void ArticleClick(object sender, EventArgs e)
        {
            if (Article != null)
            {
                ArticleClickHandler?.Invoke(sender, new ArticleClickEventArgs(Article));
            }
        }

        /// <summary>
        /// A non-empty TeaserLabel takes precedence; for example, TeaserLabel "" and Label "Live"
        /// returns "Live", and if both are empty the caller hides the label.
        /// </summary>
        private string GetArticleLabel(ArticleOverviewItemViewModel overviewItem)
        {
            if (!string.IsNullOrEmpty(overviewItem.TeaserLabel))
            {
                return overviewItem.TeaserLabel;
            }

            return overviewItem.Label;
        }

        /// <summary>
        /// Because _articleTile is this view, this replaces the DefaultItemBackgroundColor that
        /// Initialize set.
        /// </summary>
        public void SetTileBackground(Color color)
        {
            SetBackgroundColor(color);
        }
    }
}
