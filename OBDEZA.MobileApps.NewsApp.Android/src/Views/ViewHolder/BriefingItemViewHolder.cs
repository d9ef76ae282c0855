/*
 * Shows one chat-style briefing message in a RecyclerView row: either HTML text or an image, with
 * an optional link indicator and an animated typing indicator. SetContent stores the item and
 * calls RefreshUI. RefreshUI colors the text by message direction, shows the typing indicator when
 * the item asks for it, and posts a reveal step to the main looper. The reveal waits 1000 ms for
 * incoming items that show the indicator and has no delay otherwise. The reveal swaps in the text
 * or image, wires link taps to navigation, clears the item's indicator flag and raises
 * AnimationFinished. A version counter and the disposed flag make a stale reveal, or one that runs
 * after Dispose, return without touching the views.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;
using Square.Picasso;
using System;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class BriefingItemViewHolder : RecyclerView.ViewHolder
    {
        #region Fields
        /// <summary>
        /// Created per holder in the constructor; it supplies the message font size and the
        /// incoming and outgoing text colors.
        /// </summary>
        private readonly IBriefingConfiguration _briefingConfig;

        /// <summary>
        /// Backing fields for the lazily resolved Picasso and NavigationService properties; both
        /// stay null until first used.
        /// </summary>
        private Picasso _picasso;
        private NavigationService _navigationService;

        private HtmlTextView _messageTextView;
        private ImageView _messageImageView;
        private ImageView _typingIndicator;
        private ImageView _linkIndicator;

        private BriefingItemViewModel _briefingItem;

        /// <summary>
        /// Held weakly; every Glide load first tries to get the target and skips loading when it is
        /// gone.
        /// </summary>
        private WeakReference<RequestManager> _requestManagerGlide;

        private bool _disposed = false;

        /// <summary>
        /// Incremented on each RefreshUI; a posted reveal captures the value and runs only if it is
        /// still the latest, so rebinding a recycled holder makes the older reveal do nothing.
        /// </summary>
        private int _revealVersion;
        #endregion

        #region Events
        /// <summary>
        /// Raised at the end of each reveal that is not skipped, once the content is visible.
        /// </summary>
        public event EventHandler AnimationFinished;
        #endregion

        #region Constructors
        public BriefingItemViewHolder(View view, WeakReference<RequestManager> requestManagerGlide) : base(view)
        {
            _briefingConfig = new BriefingConfiguration();
            _requestManagerGlide = requestManagerGlide;

            // Init views
            _messageTextView = view.FindViewById<HtmlTextView>(Resource.Id.briefingMessageText);
            _messageImageView = view.FindViewById<ImageView>(Resource.Id.briefingImage);
            _linkIndicator = view.FindViewById<ImageView>(Resource.Id.linkIndicator);
            _typingIndicator = view.FindViewById<ImageView>(Resource.Id.briefingTypingIndicator);

            // Load typing indicator gif
            if (_requestManagerGlide.TryGetTarget(out var requestManager))
            {
                // Loads the typing indicator drawable once per holder with source caching, so
                // later binds only toggle its visibility.
                requestManager.Load(Resource.Drawable.typingIndicator)
                    .DiskCacheStrategy(DiskCacheStrategy.Source)
                    .Into(_typingIndicator);
            }

            // Apply animations
            _messageImageView.ClipToOutline = true;
            // Both views clip their drawing to their outline.
            _typingIndicator.ClipToOutline = true;

            _messageTextView.TextSize = _briefingConfig.BriefingMessageFont.Size;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Resolved from the container on first access and cached in the backing field afterwards.
        /// </summary>
        private Picasso Picasso => _picasso ??= App.Container.Resolve<Picasso>();
        private NavigationService NavigationService => _navigationService ??= App.Container.Resolve<NavigationService>();
        #endregion

        /// <summary>
        /// RefreshUI and the posted reveal both read the stored item, so it is set before the
        /// refresh starts.
        /// </summary>
        public void SetContent(BriefingItemViewModel item)
        {
            _briefingItem = item;
            RefreshUI();
        }

        private void RefreshUI()
        {
            // Set content
            _messageTextView.SetTextColor(_briefingItem.IsIncommingMessage ?
                _briefingConfig.IncommingMessageTextColor.ToPlatformColor() : _briefingConfig.OutGoingMessageTextColor.ToPlatformColor());

            // Show typing indicator if exists
            if (_briefingItem.ShouldShowTypingIndicator)
            {
                // Text, image and link views are hidden until the posted reveal runs, so only the
                // indicator is visible while waiting.
                _typingIndicator.Visibility = ViewStates.Visible;

                _messageTextView.Visibility = ViewStates.Gone;
                _messageImageView.Visibility = ViewStates.Gone;

                _linkIndicator.Visibility = ViewStates.Gone;
            }

            // Add artificial typing wait if needed
            var handler = new Handler(Looper.MainLooper);
            // Captures this bind's version; e.g. binding item A (version 1) and then item B
            // (version 2) before A's second has passed makes A's reveal return, because 1 != 2.
            var version = ++_revealVersion;
            var runnable = new Action(() =>
            {
                // Also stops a reveal that fires after Dispose, when the view fields are null.
                if (_disposed || version != _revealVersion)
                    return;

                _typingIndicator.Visibility = ViewStates.Gone;

                // Text
                if (string.IsNullOrEmpty(_briefingItem.ImageUrl))
                {
                    // Items without an ImageUrl show the HTML text; any non-empty ImageUrl shows
                    // the image instead and hides the text.
                    _messageImageView.Visibility = ViewStates.Gone;
                    _messageTextView.Visibility = ViewStates.Visible;
                    _messageTextView.HtmlText = _briefingItem.Text;
                }
                // Image
                else
                {
                    _messageTextView.Visibility = ViewStates.Gone;
                    _messageImageView.Visibility = ViewStates.Visible;
                    LoadImage();
                }

                if (!string.IsNullOrWhiteSpace(_briefingItem.LinkUrl))
                {
                    _linkIndicator.Visibility = ViewStates.Visible;

                    // Removing before adding keeps exactly one ItemClick subscription per view
                    // across repeated binds of a recycled holder.
                    _linkIndicator.Click -= ItemClick;
                    _linkIndicator.Click += ItemClick;

                    _messageTextView.Click -= ItemClick;
                    _messageTextView.Click += ItemClick;

                    _messageImageView.Click -= ItemClick;
                    _messageImageView.Click += ItemClick;
                }
                else
                {
                    // Without a link, the handlers are removed so that taps do nothing for this
                    // item.
                    _linkIndicator.Visibility = ViewStates.Gone;

                    _linkIndicator.Click -= ItemClick;
                    _messageTextView.Click -= ItemClick;
                    _messageImageView.Click -= ItemClick;
                }

                // Clearing the flag means a later rebind of the same item skips the indicator and
                // reveals with no delay.
                _briefingItem.ShouldShowTypingIndicator = false;
                AnimationFinished?.Invoke(this, EventArgs.Empty);
            });
            // The delay is 1000 ms only when the indicator is requested for an incoming message;
            // otherwise it is 0, which still defers the reveal to a later pass of the main loop.
            handler.PostDelayed(runnable, _briefingItem.ShouldShowTypingIndicator && _briefingItem.IsIncommingMessage ? 1000 : 0);
        }

        private void LoadImage()
        {
            // Case-insensitive suffix check; e.g. "photo.GIF" goes to Glide while "photo.jpg" goes
            // to Picasso.
            if (_briefingItem.ImageUrl.EndsWith(".gif", StringComparison.InvariantCultureIgnoreCase))
            {
                if (_requestManagerGlide.TryGetTarget(out var requestManager))
                {
                    requestManager.Load(_briefingItem.ImageUrl)
                        .DiskCacheStrategy(DiskCacheStrategy.Source)
                        .Into(_messageImageView);
                }
            }
            else
            {
                // Decodes as RGB_565, two bytes per pixel and no alpha, and shows Placeholder2
                // until the image arrives.
                Picasso.Load(_briefingItem.ImageUrl)
                        .Config(Bitmap.Config.Rgb565)
                        .Placeholder(Resource.Drawable.Placeholder2)
                        .Into(_messageImageView);
            }
        }

        /// <summary>
        /// Subscribed only while the bound item has a LinkUrl; it opens the LinkUrl of the item
        /// that is bound at tap time.
        /// </summary>
        private void ItemClick(object sender, EventArgs e)
        {
            NavigationService.NavigateTo(_briefingItem.LinkUrl, false);
        }

        protected override void Dispose(bool disposing)
        {
            // The flag turns repeated Dispose calls into no-ops and makes pending reveals stop.
            if (disposing && !_disposed)
            {
                _disposed = true;

                // Handlers are detached before the views are disposed and nulled.
                _linkIndicator.Click -= ItemClick;
                _messageTextView.Click -= ItemClick;
                _messageImageView.Click -= ItemClick;

                _messageTextView.Dispose();
                _messageTextView = null;

                _messageImageView.Dispose();
                _messageImageView = null;

                _typingIndicator.Dispose();
                _typingIndicator = null;

                _linkIndicator.Dispose();
                _linkIndicator = null;

                _requestManagerGlide = null;
            }

            base.Dispose(disposing);
        }
    }
}
