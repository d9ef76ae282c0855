/*
 * Shows an article teaser image with a type icon, a credit caption and an audio play button.
 * `Initialize`, run by every constructor, resolves Picasso, the CDN URL builder and the caption
 * font from `App.Container`. It also inflates the layout and disables clicks on the play button
 * and its direct children. The `SetImage` overloads build on each other: image or placeholder
 * first, then the overlay icon chosen from type and count, then an optional credit. GIF URLs go
 * through a Glide request manager held directly when a context was supplied, and all other images
 * through Picasso in `Rgb565`. The play button is bound separately through
 * `ShowAndInitializePlayerButton`.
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
using AlraRen.DortaTec.Android.Player;
using AlraRen.DortaTec.Android.Ui.Player;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.PodcastService;
using Square.Picasso;
using String = System.String;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN
{
    /// <summary>
    /// Besides the image contract it implements `IAudioView`, through which a player item is
    /// attached to the embedded play button.
    /// </summary>
    public class CALVILINArticleImageView : FrameLayout, IArticleImageView, IAudioView
    {
        private ICdnUrlBuilder _cdnUrlBuilder;
        private Picasso _picasso;
        private Bitmap.Config _imageBitmapSettings;
        private AspectRatioImageView _articleImage;
        private ImageView _articleType;
        private TextView _articleCredit;
        private DortaTecItemButton _playButton;
        /// <summary>
        /// Held as a strong reference; null when the view was created through the JNI handle
        /// constructor.
        /// </summary>
        private RequestManager _requestManagerGlide;

        public bool ShowBadgeCount { get; set; }
        /// <summary>
        /// When true, every Picasso load shows the placeholder; when false, an existing drawable
        /// stays until the new image arrives. `Initialize` sets it to true.
        /// </summary>
        public bool AlwaysUsePlaceholder { get; set; }

        public CALVILINArticleImageView(Context context) : base(context)
        {
            Initialize(context);
        }

        public CALVILINArticleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public CALVILINArticleImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        public CALVILINArticleImageView(Context context, IAttributeSet attrs, int defStyleAttrs, int defStyleRes) : base(
            context, attrs, defStyleAttrs, defStyleRes)
        {
            Initialize(context);
        }

        /// <summary>
        /// No context is passed here, so `_requestManagerGlide` stays null for views created this
        /// way.
        /// </summary>
        public CALVILINArticleImageView(IntPtr javaRef, global::Android.Runtime.JniHandleOwnership transfer) : base(javaRef,
            transfer)
        {
            Initialize();
        }

        public void SetAspectRatio(float aspectRatio)
        {
            _articleImage.AspectRatio = aspectRatio;
        }

        /// <summary>
        /// The view is made visible before either branch runs, so a placeholder is still shown for
        /// a missing image.
        /// </summary>
        public void SetImage(ImageViewModel image, CdnImageProperties properties)
        {
            Visibility = ViewStates.Visible;

            if (image != null && image.ImageUrl != null)
            {
                ApplyImage(image, properties);
            }
            else
            {
                _picasso
                    .Load(Resource.Drawable.photoPlaceholder)
                    .Config(_imageBitmapSettings)
                    .Into(_articleImage);
            }
        }

        /// <summary>
        /// `badgeCount` only decides whether a multi-image overlay collapses to `None`; this layout
        /// has no badge label to show the number.
        /// </summary>
        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, CdnImageProperties properties)
        {
            SetImage(image, properties);
            ApplyOverlayType(DetermineOverlayType(type, badgeCount));
        }

        /// <summary>
        /// A blank credit leaves the caption label's previous text and visibility unchanged.
        /// </summary>
        public void SetImage(ImageViewModel image, OverlayType type, int badgeCount, string credit, CdnImageProperties properties)
        {
            SetImage(image, type, badgeCount, properties);

            if (!string.IsNullOrWhiteSpace(credit))
            {
                ShowGradient();
                _articleCredit.Text = credit;
            }
        }

        /// <summary>
        /// Makes the caption visible; no code in this class hides it again.
        /// </summary>
        public void ShowGradient()
        {
            _articleCredit.Visibility = ViewStates.Visible;
        }

        public void ShowHidePlusImage(bool show, ArticleTeaserPlusImagePosition plusImagePosition = ArticleTeaserPlusImagePosition.None)
        {
            // Not implemented for CALVILIN
        }

        /// <summary>
        /// The player item is built from the view model and set on every call, even when `show` is
        /// false and the button is hidden.
        /// </summary>
        public void ShowAndInitializePlayerButton(bool show, ArticleOverviewItemViewModel vm)
        {
            _playButton.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
            _playButton.SetPlayerItem(new DefaultDroidPlayerItem(vm));
        }

        private void Initialize(Context context = null)
        {
            _picasso = App.Container.Resolve<Picasso>();
            _cdnUrlBuilder = App.Container.Resolve<ICdnUrlBuilder>();
            _imageBitmapSettings = Bitmap.Config.Rgb565;

            if (context != null)
            {
                // Without a context there is no request manager, and GIFs load through Picasso as
                // stills.
                _requestManagerGlide = Glide.With(context);
            }

            // Inflates using the view's own `Context` property, so this also works when
            // `Initialize` received no context.
            View root = Inflate(Context, Resource.Layout.danske_article_item_image_view, this);

            _articleImage = root.FindViewById<AspectRatioImageView>(Resource.Id.articleImage);
            _articleType = root.FindViewById<ImageView>(Resource.Id.articleType);
            _articleCredit = root.FindViewById<TextView>(Resource.Id.ArticleCredit);

            var photoVideoConfiguration = App.Container.Resolve<IPhotoVideoConfiguration>();
            _articleCredit.Typeface = photoVideoConfiguration.CaptionLabelFont.ToPlatformFont();
            _articleCredit.TextSize = photoVideoConfiguration.CaptionLabelFont.Size;

            // Clicks are turned off on the button and on each direct child; deeper descendants are
            // not touched by this loop.
            _playButton = root.FindViewById<DortaTecItemButton>(Resource.Id.PlayButton);
            _playButton.Clickable = false;
            for (int i = 0; i < _playButton.ChildCount; i++)
            {
                _playButton.GetChildAt(i).Clickable = false;
            }

            AlwaysUsePlaceholder = true;
            ShowBadgeCount = true;
        }

        /// <summary>
        /// `MultiImage` with a count of 2 or less becomes `None`; for example, a count of 2 hides
        /// the icon, while a count of 3 shows the multi-image icon.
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
        /// The cleaned download URL is converted to the CDN size and quality from `properties`. The
        /// GIF test checks the raw URL's suffix, ignoring case.
        /// </summary>
        private void ApplyImage(ImageViewModel image, CdnImageProperties properties)
        {
            var convertedImageUrl = _cdnUrlBuilder.ApplyCdnConversion(
                _cdnUrlBuilder.CleanedDownloadUrl(image.ImageUrl), properties.Width, properties.Height, properties.Quality);

            // Check if the image should be loaded as a gif instead of just loading the image
            if (image.ImageUrl.EndsWith(".gif", StringComparison.CurrentCultureIgnoreCase) && _requestManagerGlide != null)
            {
                // The disk cache keeps the original GIF source rather than Glide's transformed
                // frames.
                _requestManagerGlide
                    .Load(convertedImageUrl)
                    .DiskCacheStrategy(DiskCacheStrategy.Source) // Cache only the original gif instead of transformed gif version from Glide
                    .Into(_articleImage);
            }
            else if (_articleImage.Drawable == null || AlwaysUsePlaceholder)
            {
                // Placeholder path, taken when nothing is displayed yet or `AlwaysUsePlaceholder`
                // is true.
                _picasso
                    .Load(convertedImageUrl)
                    .Config(_imageBitmapSettings)
                    .Placeholder(Resource.Drawable.photoPlaceholder)
                    .Into(_articleImage);
            }
            else
            {
                // Replaces the visible image directly with no placeholder or fade, avoiding a
                // flash on recycled views.
                _picasso
                    .Load(convertedImageUrl)
                    .Config(_imageBitmapSettings)
                    .NoPlaceholder()
                    .NoFade()
                    .Into(_articleImage);
            }
        }

        /// <summary>
        /// An overlay value not covered here leaves the icon as it was from a previous bind.
        /// </summary>
        private void ApplyOverlayType(OverlayType type)
        {
            switch (type)
            {
                case OverlayType.None:
                    ShowImageTypeResource(-1);
                    break;
                case OverlayType.Video:
                    ShowImageTypeResource(Resource.Drawable.icVideo);
                    break;
                case OverlayType.MultiImage:
                    ShowImageTypeResource(Resource.Drawable.ic_MultiImage);
                    break;
            }
        }

        /// <summary>
        /// Non-positive ids hide the icon; a valid drawable id shows it and loads it through
        /// Picasso.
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
    }
}
