/*
 * Image block for article teasers that inflates view_image_article into this frame and loads a
 * CDN-sized picture into it, using Glide for GIFs and Picasso for everything else. Initialize
 * resolves Picasso, the CDN URL builder and configurations from the container, applies the badge
 * and caption fonts and centers the badge over its container. The SetImage overloads form a chain:
 * the credit overload calls the overlay overload, which calls the basic one and then sets the
 * camera or video icon and the count badge. Child views are found lazily on first use and cached
 * in fields that Dispose releases.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Cdn;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class DefaultArticleImageView : FrameLayout, IArticleImageView
    {
        public DefaultArticleImageView(Context context) : base(context)
        {
            Initialize(context);
        }

        public DefaultArticleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public DefaultArticleImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        public DefaultArticleImageView(Context context, IAttributeSet attrs, int defStyleAttrs, int defStyleRes) : base(context, attrs, defStyleAttrs, defStyleRes)
        {
            Initialize(context);
        }

        /// <summary>
        /// This path passes no context, so no Glide request manager is created and GIF URLs are
        /// loaded through Picasso like other images.
        /// </summary>
        public DefaultArticleImageView(IntPtr javaRef, global::Android.Runtime.JniHandleOwnership transfer) : base(javaRef, transfer)
        {
            Initialize();
        }

        public bool ShowBadgeCount { get; set; }
        public bool AlwaysUsePlaceholder { get; set; }

        private View View { get; set; }

        /// <summary>
        /// Each getter looks up its child once and caches it. The getters need View, so they only
        /// work after Initialize has inflated the layout.
        /// </summary>
        private AspectRatioImageView ArticleImage => _articleImage ?? (_articleImage = View.FindViewById<AspectRatioImageView>(Resource.Id.image_articleImage));
        private ImageView ArticleType => _articleType ?? (_articleType = View.FindViewById<ImageView>(Resource.Id.image_articleType));
        private TextView ArticleBadge => _articleBadge ?? (_articleBadge = View.FindViewById<TextView>(Resource.Id.image_articleBadge));
        private TextView ArticleCredit => _articleCredit ?? (_articleCredit = View.FindViewById<TextView>(Resource.Id.text_articleCredit));
        private ImageView PlusImage => _plusImage ?? (_plusImage = View.FindViewById<ImageView>(Resource.Id.image_plusImage));
        private AspectRatioImageView _articleImage;
        private ImageView _articleType;
        private TextView _articleBadge;
        private TextView _articleCredit;
        private ImageView _plusImage;
        private Picasso _picasso;
        private ICdnUrlBuilder _cdnUrlBuilder;
        private Bitmap.Config _imageBitmapSettings;
        private IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        /// <summary>
        /// The request manager is held weakly; once it has been collected, TryGetTarget fails and
        /// GIFs fall back to Picasso.
        /// </summary>
        private WeakReference<RequestManager> _requestManagerGlide;

        public void SetAspectRatio(float aspectRatio)
        {
            ArticleImage.AspectRatio = aspectRatio;
        }

        void Initialize(Context context = null)
        {
            _picasso = App.Container.Resolve<Picasso>();
            _cdnUrlBuilder = App.Container.Resolve<ICdnUrlBuilder>();
            _pageOverviewConfiguration = App.Container.Resolve<IAndroidPageOverviewConfiguration>();

            // RGB_565 uses 2 bytes per pixel and has no alpha, half the size of ARGB_8888, which
            // reduces bitmap memory for teaser images.
            _imageBitmapSettings = Bitmap.Config.Rgb565;

            if (context != null)
            {
                _requestManagerGlide = new WeakReference<RequestManager>(Glide.With(context));
            }

            View = Inflate(Context, Resource.Layout.view_image_article, this);

            var configuration = App.Container.Resolve<IPhotoVideoConfiguration>();

            ArticleBadge.Typeface = configuration.BadgeCountFont.ToPlatformFont();
            ArticleBadge.TextSize = configuration.BadgeCountFont.Size;

            ArticleCredit.Typeface = configuration.CaptionLabelFont.ToPlatformFont();
            ArticleCredit.TextSize = configuration.CaptionLabelFont.Size;

            // By default every load shows the placeholder and badges are shown; callers can change
            // both after construction.
            AlwaysUsePlaceholder = true;
            ShowBadgeCount = true;

            CenterBadge();
        }

        private void CenterBadge()
        {
            // Both values are resource pixel sizes. For example, a 40 px container and a 24 px
            // circle give a left margin of 8 and a top margin of -8, which centers the circle
            // across the container width and moves it up by the same amount.
            var frameWidth = Context.Resources.GetDimensionPixelSize(Resource.Dimension.teaser_tile_badge_container_dimensions);
            var circleWidth = Context.Resources.GetDimensionPixelSize(Resource.Dimension.teaser_tile_badge_dimensions);

            // The cast assumes the badge's layout parameters are FrameLayout ones.
            var layoutParams = (LayoutParams)ArticleBadge.LayoutParameters;
            layoutParams.LeftMargin = (int)((frameWidth - circleWidth) / 2f);
            layoutParams.TopMargin = -(int)((frameWidth - circleWidth) / 2f);
            ArticleBadge.LayoutParameters = layoutParams;
        }

        public void SetImage(ImageViewModel image, CdnImageProperties properties)
        {
            // The view is made visible on every call. With no image or no URL, the error drawable
            // is shown and the overlay, badge and credit are left to the other overloads.
            Visibility = ViewStates.Visible;

            if (image != null && image.ImageUrl != null)
            {
                ApplyImage(image, properties);
                return;
            }

            _picasso.Load(Resource.Drawable.photo_error)
                .Config(_imageBitmapSettings)
                .Into(ArticleImage);
        }

        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, CdnImageProperties properties)
        {
            SetImage(image, properties);

            ApplyOverlayType(DetermineOverlayType(type, badgeCount));

            // Video tiles never get a count badge, and when ShowBadgeCount is false the badge is
            // left as it was.
            if (type != OverlayType.Video && ShowBadgeCount)
                ApplyBadge(badgeCount);
        }

        private OverlayType DetermineOverlayType(OverlayType type, int badgeCount)
        {
            // The camera icon appears only from the configured threshold upward: with a threshold
            // of 3, a count of 2 gives no icon and a count of 3 shows it. Other types pass through
            // unchanged.
            if (type == OverlayType.Image && badgeCount < _pageOverviewConfiguration.ShowImageIconTreshold)
                return OverlayType.None;

            return type;
        }

        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, string credit, CdnImageProperties properties)
        {
            SetImage(image, type, badgeCount, properties);

            // A blank credit leaves the caption's text and visibility as they were.
            if (!string.IsNullOrWhiteSpace(credit))
            {
                ShowGradient();
                ArticleCredit.Text = credit;
            }
        }

        public void ShowGradient()
        {
            ArticleCredit.Visibility = ViewStates.Visible;
        }

        public void ShowHidePlusImage(bool show, ArticleTeaserPlusImagePosition plusImagePosition = ArticleTeaserPlusImagePosition.TopLeft)
        {
            if (show)
            {
                PlusImage.Visibility = ViewStates.Visible;
                // Copying the current parameters keeps the size and margins and changes only the
                // gravity; a position not listed below keeps the copied gravity.
                var layoutParameter = new FrameLayout.LayoutParams(PlusImage.LayoutParameters);

                switch (plusImagePosition)
                {
                    case ArticleTeaserPlusImagePosition.TopLeft:
                        layoutParameter.Gravity = GravityFlags.Left | GravityFlags.Top;
                        break;
                    case ArticleTeaserPlusImagePosition.BottomLeft:
                        layoutParameter.Gravity = GravityFlags.Left | GravityFlags.Bottom;
                        break;
                    case ArticleTeaserPlusImagePosition.TopRight:
                        layoutParameter.Gravity = GravityFlags.Right | GravityFlags.Top;
                        break;
                    case ArticleTeaserPlusImagePosition.BottomRight:
                        layoutParameter.Gravity = GravityFlags.Right | GravityFlags.Bottom;
                        break;
                    default:
                        break;
                }

                PlusImage.LayoutParameters = layoutParameter;
            }
            else
            {
                PlusImage.Visibility = ViewStates.Gone;
            }
        }

        private void ApplyImage(ImageViewModel image, CdnImageProperties properties)
        {
            // The download URL is cleaned first and then rewritten with the requested width,
            // height and quality.
            var url = _cdnUrlBuilder.ApplyCdnConversion(_cdnUrlBuilder.CleanedDownloadUrl(image.ImageUrl), properties.Width, properties.Height, properties.Quality);

            // The GIF test runs on the original URL, not the converted one.
            // DiskCacheStrategy.Source makes Glide cache the original source data on disk.
            if (image.ImageUrl.EndsWith(".gif", StringComparison.InvariantCultureIgnoreCase) && _requestManagerGlide != null && _requestManagerGlide.TryGetTarget(out RequestManager requestManager))
            {
                requestManager.Load(url)
                              .DiskCacheStrategy(DiskCacheStrategy.Source)
                              .Into(ArticleImage);
                return;
            }

            // When the image view is empty or AlwaysUsePlaceholder is set, the error drawable
            // shows while loading. Otherwise the current picture stays, with no placeholder or
            // fade, until the new one arrives. Because AlwaysUsePlaceholder defaults to true, the
            // second branch runs only after a caller sets it to false.
            if (ArticleImage.Drawable == null || AlwaysUsePlaceholder)
            {
                _picasso.Load(url)
                    .Config(_imageBitmapSettings)
                    .Placeholder(Resource.Drawable.photo_error)
                    .Into(ArticleImage);
            }
            else
            {
                _picasso.Load(url)
                    .Config(_imageBitmapSettings)
                    .NoPlaceholder()
                    .NoFade()
                    .Into(ArticleImage);
            }
        }

        private void ApplyOverlayType(OverlayType type)
        {
            // None hides the icon by passing -1; a value not listed here leaves the icon as it
            // was.
            switch (type)
            {
                case OverlayType.None:
                    ShowImageTypeResource(-1);
                    break;
                case OverlayType.Image:
                    ShowImageTypeResource(Resource.Drawable.photo_overlay_camera);
                    break;
                case OverlayType.Video:
                    ShowImageTypeResource(Resource.Drawable.photo_overlay_video);
                    break;
            }
        }

        private void ApplyBadge(int badgeCount)
        {
            // A count of 1 or less gets no badge; Invisible, unlike Gone, keeps the badge's space
            // in the layout.
            if (badgeCount > 1)
            {
                ArticleBadge.Visibility = ViewStates.Visible;
                ArticleBadge.Text = $"{badgeCount}";
            }
            else
            {
                ArticleBadge.Visibility = ViewStates.Invisible;
            }
        }

        private void ShowImageTypeResource(int imageResource)
        {
            // Any id of zero or less hides the icon and keeps its space.
            if (imageResource <= 0)
            {
                ArticleType.Visibility = ViewStates.Invisible;
            }
            else
            {
                ArticleType.Visibility = ViewStates.Visible;
                _picasso.Load(imageResource).Into(ArticleType);
            }
        }

        private bool _disposed;

        protected override void Dispose(bool disposing)
        {
            // The base is disposed first. The flag releases the cached child wrappers only once,
            // and nulling the fields makes the lazy getters look the children up again if they are
            // used afterwards.
            base.Dispose(disposing);

            if (disposing && !_disposed)
            {
                _disposed = true;

                _articleType?.Dispose();
                _articleType = null;

                _articleBadge?.Dispose();
                _articleBadge = null;

                _articleCredit?.Dispose();
                _articleCredit = null;

                _plusImage?.Dispose();
                _plusImage = null;
            }
        }
    }
}
