/*
 * A banner view for the connection state, inflated from a layout and coloured from the toast
 * configuration resolved from the app container. A click on the banner itself or on its close
 * image removes the close-image handler and invokes ActionDismiss, so the caller decides what
 * dismissal does. The message and close views are looked up on first use and cached. Dispose
 * detaches the handler and releases the cached views once.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using AColor = Android.Graphics.Color;
using AndroidX.Core.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class ConnectionStateView : FrameLayout, View.IOnClickListener
    {
        IToastConfig _toastConfig;

        bool _disposed;

        ImageView _imageViewClose;

        /// <summary>
        /// The view is found on first access and cached. The lookup asks for an ImageButton but
        /// exposes it as an ImageView.
        /// </summary>
        ImageView ImageViewClose
        {
            get
            {
                return _imageViewClose ?? (_imageViewClose = FindViewById<ImageButton>(Resource.Id.notification_close_button));
            }
        }

        TextView _textViewMessage;
        TextView TextViewMessage
        {
            get
            {
                return _textViewMessage ?? (_textViewMessage = FindViewById<TextView>(Resource.Id.notification_message));
            }
        }
                
        /// <summary>
        /// Invoked by either click path. If it is null, a click only removes the close-image
        /// handler.
        /// </summary>
        public Action ActionDismiss { get; set; }

        public ConnectionStateView(Context context) : base(context)
        {
            Initialize();
        }

        public void SetText(string message)
        {
            TextViewMessage.Text = message;
        }

        /// <summary>
        /// Click handler for the whole banner, registered in Initialize through
        /// SetOnClickListener(this).
        /// </summary>
        public void OnClick(View v)
        {
            if (!ImageViewClose.IsDisposedOrNull())
            {
                ImageViewClose.Click -= ImageViewCloseClick;
            }

            ActionDismiss?.Invoke();
        }

        private void Initialize()
        {
            _toastConfig = App.Container.Resolve<IToastConfig>();

            // Attaches the layout to this view. Every FindViewById call below depends on this
            // having run first.
            Inflate(Context, Resource.Layout.connection_state_view, this);

            SetOnClickListener(this);            
            SetBackgroundColor(_toastConfig.ConnectionStateBackgroundColor.ToPlatformColor());

            var foregroundColor = _toastConfig.ConnectionStateForegroundColor.ToPlatformColor();
            var tintList = global::Android.Content.Res.ColorStateList.ValueOf(foregroundColor);

            // The offline icon is only tinted here and is not kept, so its reference is released
            // once the tint is set.
            using (var offlineImageView = FindViewById<ImageView>(Resource.Id.offline_image))
            {
                ImageViewCompat.SetImageTintList(offlineImageView, tintList);
            }

            ImageViewCompat.SetImageTintList(ImageViewClose, tintList);
            TextViewMessage.SetTextColor(foregroundColor);

            // This handler is removed again in both click paths and in Dispose.
            ImageViewClose.Click += ImageViewCloseClick;
        }

        private void ImageViewCloseClick(object sender, EventArgs e)
        {
            if (!ImageViewClose.IsDisposedOrNull())
            {
                ImageViewClose.Click -= ImageViewCloseClick;
            }

            ActionDismiss?.Invoke();
        }

        /// <summary>
        /// The _disposed flag makes the cleanup run only on the first disposing call. The base
        /// class is called every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!_disposed)
                {
                    _disposed = true;

                    if (!ImageViewClose.IsDisposedOrNull())
                    {
                        ImageViewClose.Click -= ImageViewCloseClick;
                    }

                    if (_imageViewClose != null)
                    {
                        _imageViewClose.Dispose();
                        _imageViewClose = null;
                    }

                    if (_textViewMessage != null)
                    {
                        _textViewMessage.Dispose();
                        _textViewMessage = null;
                    }
                }
            }

            base.Dispose(disposing);
        }
    }
}
