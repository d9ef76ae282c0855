/*
 * Shows one article teaser image with an optional type icon, a count badge for multi-image
 * articles and a credit caption. `Initialize` runs from every constructor and must run before any
 * other call, because it fills every field. It resolves Picasso, the CDN URL builder and the font
 * configuration from `App.Container`, inflates the layout and styles the badge and credit labels.
 * The `SetImage` overloads build on each other: the basic one loads the image or a placeholder,
 * the overlay overload then picks the icon and badge, and the credit overload then fills the
 * caption. GIF URLs load through Glide when a context was supplied; everything else loads through
 * Picasso.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Cdn;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using Square.Picasso;
using String = System.String;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN
{
    /// <summary>
    /// Full-width variant of the article image view that also owns a numeric badge shown next to
    /// the multi-image icon.
    /// </summary>
    public class CALVILINArticleFullImageView : FrameLayout, IArticleImageView
    {
        private Picasso _picasso;
        private ICdnUrlBuilder _cdnUrlBuilder; 
        /// <summary>
        /// Bitmap format passed to every Picasso load of `_articleImage`; `Initialize` sets it to
        /// `Rgb565`, which stores 16 bits per pixel with no alpha channel.
        /// </summary>
        private Bitmap.Config _imageBitmapSettings;
        private AspectRatioImageView _articleImage;
        private ImageView _articleType;
        private TextView _articleBadge;
        private TextView _articleCredit;
        private LinearLayout _articleTypeBadgeContainer;
        /// <summary>
        /// Held weakly so the view does not keep Glide's request manager alive. It stays null when
        /// the view is built through the JNI handle constructor, and then GIFs fall back to the
        /// Picasso path as still images.
        /// </summary>
        private WeakReference<RequestManager> _requestManagerGlide;
     
        public CALVILINArticleFullImageView(Context context) : base(context)
        {
            Initialize(context);
        }

        public CALVILINArticleFullImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public CALVILINArticleFullImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        public CALVILINArticleFullImageView(Context context, IAttributeSet attrs, int defStyleAttrs, int defStyleRes) :
            base(context, attrs, defStyleAttrs, defStyleRes)
        {
            Initialize(context);
        }

        /// <summary>
        /// No context is passed here, so `_requestManagerGlide` stays null for views created this
        /// way.
        /// </summary>
        public CALVILINArticleFullImageView(IntPtr javaRef, global::Android.Runtime.JniHandleOwnership transfer) : base(javaRef,
            transfer)
        {
            Initialize();
        }

        /// <summary>
        /// Only valid after `Initialize`, since `_articleImage` is looked up there.
        /// </summary>
        public void SetAspectRatio(float aspectRatio)
        {
            _articleImage.AspectRatio = aspectRatio;
        }

        private void Initialize(Context context=null)
        {
            _picasso = App.Container.Resolve<Picasso>();
            _cdnUrlBuilder = App.Container.Resolve<ICdnUrlBuilder>();
            _imageBitmapSettings = Bitmap.Config.Rgb565;

            if (context != null)
            {
                _requestManagerGlide = new WeakReference<RequestManager>(Glide.With(context));
            }

            // Uses the view's `Context` property rather than the optional parameter, so inflation
            // still works when `Initialize` is called with no context; the layout is attached to
            // this view.
            View root = Inflate(Context, Resource.Layout.danske_article_item_full_image_view, this);

            _articleImage = root.FindViewById<AspectRatioImageView>(Resource.Id.articleImage);
            _articleType = root.FindViewById<ImageView>(Resource.Id.articleType);
            _articleBadge = root.FindViewById<TextView>(Resource.Id.ArticleBadge);
            _articleCredit = root.FindViewById<TextView>(Resource.Id.ArticleCredit);
            _articleTypeBadgeContainer = root.FindViewById<LinearLayout> (Resource.Id.articleTypeBadgeContainer);

            var photoVideoConfiguration = App.Container.Resolve<IPhotoVideoConfiguration>();
            _articleBadge.Typeface = photoVideoConfiguration.BadgeCountFont.ToPlatformFont();
            _articleBadge.TextSize = photoVideoConfiguration.BadgeCountFont.Size;
            _articleCredit.Typeface = photoVideoConfiguration.CaptionLabelFont.ToPlatformFont();
            _articleCredit.TextSize = photoVideoConfiguration.CaptionLabelFont.Size;

            // Defaults: every Picasso load shows the placeholder, and multi-image counts above 2
            // are shown.
            AlwaysUsePlaceholder = true;
            ShowBadgeCount = true;
        }

        /// <summary>
        /// When true, each load shows the placeholder even if the view already has a drawable. When
        /// false and a drawable exists, the old image stays on screen until the new one replaces
        /// it.
        /// </summary>
        public bool AlwaysUsePlaceholder { get; set; }

        /// <summary>
        /// A null model or a null `ImageUrl` loads the bundled placeholder instead. This overload
        /// never touches the type icon, badge or credit.
        /// </summary>
        public void SetImage(ImageViewModel image, CdnImageProperties properties)
        {
            if (image != null && image.ImageUrl != null)
            {
                Visibility = ViewStates.Visible;
                ApplyImage(image, properties);
            }
            else
            {    
                Visibility = ViewStates.Visible;
                _picasso
                    .Load(Resource.Drawable.photoPlaceholder)
                    .Config(_imageBitmapSettings)
                    .Into(_articleImage);
            }
        }

        /// <summary>
        /// Both the icon and the badge use the collapsed overlay type. For example, `MultiImage`
        /// with a count of 2 becomes `None`, which hides the icon and the badge; with a count of 5
        /// the multi-image icon and the badge "5" are shown.
        /// </summary>
        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, CdnImageProperties properties)
        {
            SetImage(image, properties);
            ApplyOverlayType(DetermineOverlayType(type, badgeCount));
            ApplyBadge(badgeCount, DetermineOverlayType(type, badgeCount));
        }

        /// <summary>
        /// Only `MultiImage` is collapsed, and only for counts of 2 or less (including 0 or
        /// negative values). `Video` and `None` pass through regardless of the count.
        /// </summary>
        private OverlayType DetermineOverlayType(OverlayType type, int badgeCount)
        {
            if (type == OverlayType.MultiImage && badgeCount <= 2)
            {
                // We have the option to not show the number overlay when there are multiple images but only 2 of them
                return OverlayType.None;
            }

            return type;
        }

        /// <summary>
        /// A null or whitespace credit leaves the credit label's current text and visibility as
        /// they were.
        /// </summary>
        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, string credit, CdnImageProperties properties)
        {
            SetImage(image, type, badgeCount, properties);

            if (!String.IsNullOrWhiteSpace(credit))
            {
                ShowGradient();
                _articleCredit.Text = credit;
            }
        }

        /// <summary>
        /// Only makes the credit label visible; no code in this class sets it back to hidden.
        /// </summary>
        public void ShowGradient()
        {
            _articleCredit.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Required by `IArticleImageView`; this view never shows a plus image.
        /// </summary>
        public void ShowHidePlusImage(bool show, ArticleTeaserPlusImagePosition plusImagePosition = ArticleTeaserPlusImagePosition.None)
        {
            // Not implemented for CALVILIN
        }

        /// <summary>
        /// The URL is first cleaned and then converted to the requested CDN width, height and
        /// quality. The GIF check below looks at the raw `ImageUrl` suffix, case-insensitively, not
        /// at the converted URL.
        /// </summary>
        private void ApplyImage(ImageViewModel image, CdnImageProperties properties)
        {
            var convertedImageUrl = _cdnUrlBuilder.ApplyCdnConversion(
                _cdnUrlBuilder.CleanedDownloadUrl(image.ImageUrl), properties.Width, properties.Height, properties.Quality);

            // Check if the image should be loaded as a gif instead of just loading the image
            if (image.ImageUrl.EndsWith(".gif", StringComparison.CurrentCultureIgnoreCase) && _requestManagerGlide != null && _requestManagerGlide.TryGetTarget(out RequestManager requestManager))
            {
                // Reached only when the weak reference still holds a live request manager;
                // otherwise a GIF falls through to the Picasso branches.
                requestManager
                    .Load(convertedImageUrl)
                    .DiskCacheStrategy(DiskCacheStrategy.Source) // Cache only the original gif instead of transformated gif version from glide.
                    .Into(_articleImage);
            }
            else if (_articleImage.Drawable == null || AlwaysUsePlaceholder)
            {
                // Used when the view has no drawable yet or `AlwaysUsePlaceholder` is set, so the
                // placeholder fills the slot while the download runs.
                _picasso
                    .Load(convertedImageUrl)
                    .Config(_imageBitmapSettings)
                    .Placeholder(Resource.Drawable.photoPlaceholder)
                    .Into(_articleImage);
            }
            else
            {
                // Keeps the currently shown image in place with no placeholder and no fade-in, so
                // a recycled view swaps images without a visible flash.
                _picasso
                    .Load(convertedImageUrl)
                    .Config(_imageBitmapSettings)
                    .NoPlaceholder()
                    .NoFade()
                    .Into(_articleImage);
            }
        }

        /// <summary>
        /// `None` passes -1 to hide the icon. Any enum value not listed here leaves the icon and
        /// container unchanged.
        /// </summary>
        private void ApplyOverlayType(OverlayType type)
        {
            switch (type)
            {
                case OverlayType.None:         
                    ShowImageTypeResource(-1);    
                    break;
                case OverlayType.Video:
                    // Assumes the container sits in a `FrameLayout`, otherwise the cast throws.
                    // The gravity is set to `Center` only here; the other cases do not change it.
                    FrameLayout.LayoutParams layoutParams = (FrameLayout.LayoutParams)_articleTypeBadgeContainer.LayoutParameters;
                    layoutParams.Gravity = GravityFlags.Center;
                    _articleTypeBadgeContainer.LayoutParameters = layoutParams;
                    ShowImageTypeResource (Resource.Drawable.icVideo);              
                    break;
                case OverlayType.MultiImage:
                    ShowImageTypeResource(Resource.Drawable.ic_MultiImage);
                    break;
            }
        }

        /// <summary>
        /// The badge is visible only when all three hold: count above 2, type `MultiImage` and
        /// `ShowBadgeCount`. For example, a count of 3 shows "3", while a count of 3 with `Video`
        /// hides the badge.
        /// </summary>
        private void ApplyBadge(int badgeCount, OverlayType type)
        {
            if (badgeCount > 2 && type == OverlayType.MultiImage && ShowBadgeCount)
            {
                _articleBadge.Visibility = ViewStates.Visible;
                _articleBadge.Text = $"{badgeCount}";
            }
            else
            {
                _articleBadge.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Zero or negative ids mean "no icon"; `ApplyOverlayType` passes -1 for that case.
        /// </summary>
        private void ShowImageTypeResource(int imageResource)
        {
            if (imageResource <= 0)
            {
                _articleType.Visibility = ViewStates.Gone;
                return;
            }

            _articleType.Visibility = ViewStates.Visible;
            _picasso
                .Load(imageResource)
                .Into(_articleType);
        }

        /// <summary>
        /// Set to true in `Initialize`; setting it to false hides the badge from the next overlay
        /// `SetImage` call onward.
        /// </summary>
        public bool ShowBadgeCount { get; set; }
    }
}
