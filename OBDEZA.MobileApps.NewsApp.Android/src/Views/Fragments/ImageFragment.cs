/*
 * Shows one image full-screen with a styled caption and pinch zoom, reading the image model as
 * JSON from the fragment arguments. GIFs are loaded by Glide from their raw URL. Other images are
 * loaded by Picasso from a CDN-converted URL, and a callback then refreshes the zoom attacher.
 * Services come from a per-fragment Autofac lifetime scope that is opened in the constructor and
 * disposed in Dispose.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Cdn;
using Square.Picasso;
using Fragment = AndroidX.Fragment.App.Fragment;
using UK.CO.Senab.Photoview;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class ImageFragment : Fragment
    {
        /// <summary>
        /// Arguments key under which the serialized ImageViewModel is stored.
        /// </summary>
        public const string KeyImage = "com.valnerio.image";
        
        private readonly ILifetimeScope _lifetimeScope;
        private readonly IJsonParser _jsonParser;
        private readonly Picasso _picasso;
        private readonly ICdnUrlBuilder _cdnUrlBuilder;
        
        /// <summary>
        /// The JSON is parsed on every access, so each read in OnCreateView produces a fresh
        /// ImageViewModel from the same bundle string.
        /// </summary>
        private ImageViewModel CurrentImage
        {
            get
            {
                var json = Arguments.GetString(KeyImage);
                return _jsonParser.ParseJson<ImageViewModel>(json);
            }
        }

        /// <summary>
        /// Each instance opens its own child scope and resolves its services from it; the scope
        /// lives until Dispose.
        /// </summary>
        public ImageFragment()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _jsonParser = _lifetimeScope.Resolve<IJsonParser>();
            _picasso = _lifetimeScope.Resolve<Picasso>();
            _cdnUrlBuilder = _lifetimeScope.Resolve<ICdnUrlBuilder>();
        
            // With RetainInstance false, a configuration change builds a new fragment instance
            // from its arguments.
            RetainInstance = false;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var root = inflater.Inflate(Resource.Layout.fragment_image, container, false);
            var photoVideoConfig = App.Container.Resolve<IPhotoVideoConfiguration>();

            var captionView = root.FindViewById<TextView>(Resource.Id.caption);
            captionView.Text = CurrentImage.FormattedCaption;
            captionView.Typeface = photoVideoConfig.CaptionLabelFont.ToPlatformFont();
            captionView.TextSize = photoVideoConfig.CaptionLabelFont.Size;
            captionView.SetTextColor(photoVideoConfig.CaptionLabelColor.ToPlatformColor());

            // Only a null caption hides the view; an empty string leaves an empty caption visible.
            captionView.Visibility = CurrentImage.FormattedCaption != null ? ViewStates.Visible : ViewStates.Gone;

            // Picasso.Load.Into() does not attach webimage zooming so we're using this third party library here
            var imageView = root.FindViewById<ImageView>(Resource.Id.image_view);
            var zoomAttacher = new PhotoViewAttacher(imageView)
            {
                MaximumScale = photoVideoConfig.MaxZoomFactor
            };
            // The CDN URL is built from the cleaned download URL with the value 1200 before the
            // type check, but only the non-GIF branch uses it.
            var cdnImageUrl = _cdnUrlBuilder.ApplyCdnConversion(_cdnUrlBuilder.CleanedDownloadUrl(CurrentImage.ImageUrl), 1200);

            // The extension check ignores case, so photo.GIF matches. GIFs skip the CDN conversion
            // and the zoom-refresh callback, and Glide caches the source data on disk.
            if (CurrentImage.ImageUrl.EndsWith(".gif", StringComparison.OrdinalIgnoreCase))
            {
                Glide.With(this)
                    .Load(CurrentImage.ImageUrl)
                    .FitCenter()
                    .DiskCacheStrategy(DiskCacheStrategy.Source)
                    .Into(imageView);
            }
            else
            {
                // Rgb565 uses two bytes per pixel and drops alpha, halving bitmap memory compared
                // with ARGB_8888.
                _picasso.Load(cdnImageUrl)
                    .Config(Bitmap.Config.Rgb565)
                    .Into(imageView, new ImageLoadedCallback(zoomAttacher));
            }

            return root;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The scope is disposed after base disposal, and the null check covers the case where
            // the constructor failed before assignment.
            _lifetimeScope?.Dispose();
        }

        /// <summary>
        /// Update runs on both success and error so the attacher re-syncs its zoom state with
        /// whatever drawable the image view ends up holding.
        /// </summary>
        private class ImageLoadedCallback : Java.Lang.Object, ICallback
        {
            private readonly PhotoViewAttacher _zoomAttacher;

            public ImageLoadedCallback(PhotoViewAttacher zoomAttacher)
            {
                _zoomAttacher = zoomAttacher;
            }

            public void OnError()
            {
                _zoomAttacher.Update();
            }

            public void OnSuccess()
            {
                _zoomAttacher.Update();
            }
        }
    }
}
