/*
 * Shows a row of share icons and a read-later toggle for one article, sending the article URL to
 * Facebook, Twitter, WhatsApp or an email app. SetArticleData must be called before any tap,
 * because it supplies the title and URL that the handlers read. Click handlers are wired when the
 * view attaches to a window and unwired when it detaches. The context is held only weakly, so a
 * handler that finds it gone shows the failure alert instead. Social shares look for an installed
 * app first and fall back to a web share page; anything that cannot be shared ends in the same
 * localized alert.
 */
using System;
using System.Linq;
using System.Net;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class SocialShareView : FrameLayout
    {
        /// <summary>
        /// Raised when the read-later icon is tapped. The view only reports the tap and leaves
        /// saving and icon updates to the subscriber, which can call SetReadLaterIcon.
        /// </summary>
        public event EventHandler ReadLaterClicked;
        
        private ISettingsService _settingsService;
        private NavigationService _navigationService;
        private IDialogService _dialogService;

        private ImageView _imageViewSocialReadLater;
        private ImageView _imageViewSocialFacebookShare;
        private ImageView _imageViewSocialTwitterShare;
        private ImageView _imageViewSocialWhatsAppShare;
        private ImageView _imageViewSocialEmailShare;
        private View _separator;

        /// <summary>
        /// Held weakly so this view does not keep its context alive; each share handler checks it
        /// and shows the alert once it has been collected.
        /// </summary>
        private WeakReference<Context> _context;
        
        /// <summary>
        /// Each child view is looked up on first use and cached in its field; Dispose nulls the
        /// fields, so a later access looks the view up again.
        /// </summary>
        private ImageView ImageViewSocialReadLater => _imageViewSocialReadLater ??= FindViewById<ImageView>(Resource.Id.imageViewSocialSaveForLater);
        private ImageView ImageViewSocialFacebookShare => _imageViewSocialFacebookShare ??= FindViewById<ImageView>(Resource.Id.imageViewSocialFacebookShare);
        private ImageView ImageViewSocialTwitterShare => _imageViewSocialTwitterShare ??= FindViewById<ImageView>(Resource.Id.imageViewSocialTwitterShare);
        private ImageView ImageViewSocialWhatsAppShare => _imageViewSocialWhatsAppShare ??= FindViewById<ImageView>(Resource.Id.imageViewSocialWhatsAppShare);
        private ImageView ImageViewSocialEmailShare => _imageViewSocialEmailShare ??= FindViewById<ImageView>(Resource.Id.imageViewSocialEmailShare);
        private View Separator => _separator ??= FindViewById(Resource.Id.separator);
        
        private string _title;
        private string _url;

        private bool _disposed;

        /// <summary>
        /// Used by the runtime when wrapping an existing Java object; it initializes from the
        /// view's own Context property, since no context is passed in.
        /// </summary>
        protected SocialShareView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize(Context);
        }

        public SocialShareView(Context context) : base(context)
        {
            Initialize(context);
        }
        
        public SocialShareView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }
        
        public SocialShareView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize(context);
        }
        
        public SocialShareView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            _context = new WeakReference<Context>(context);

			// Inflated under this frame so the lazy lookups above find the icons as its
			// descendants.
			Inflate(context, Resource.Layout.layout_social_share_view, this);

			_dialogService = App.Container.Resolve<IDialogService>();
            _settingsService = App.Container.Resolve<ISettingsService>();
			_navigationService = App.Container.Resolve<NavigationService>();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            
            // Subscribing here and unsubscribing in OnDetachedFromWindow keeps each handler
            // attached once, even when the view is detached and reattached.
            ImageViewSocialReadLater.Click += ReadLaterIconClicked;
            ImageViewSocialFacebookShare.Click += FacebookShareClicked;
            ImageViewSocialTwitterShare.Click += TwitterShareClicked;
            ImageViewSocialWhatsAppShare.Click += WhatsAppShareClicked;
            ImageViewSocialEmailShare.Click += EmailShareClicked;
        }

        protected override void OnDetachedFromWindow()
        {
            ImageViewSocialReadLater.Click -= ReadLaterIconClicked;
            ImageViewSocialFacebookShare.Click -= FacebookShareClicked;
            ImageViewSocialTwitterShare.Click -= TwitterShareClicked;
            ImageViewSocialWhatsAppShare.Click -= WhatsAppShareClicked;
            ImageViewSocialEmailShare.Click -= EmailShareClicked;
            
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// The title is used only as the email subject; the URL is what every share path sends.
        /// </summary>
        public void SetArticleData(string title, string url, bool isSaved)
        {
            _title = title;
            _url = url;
            SetReadLaterIcon(isSaved);
        }

        public void SetReadLaterIcon(bool saved)
        {
            // This uses the lazy property, so the icon is looked up here if it has not been yet.
            ImageViewSocialReadLater?.SetImageResource(saved ? Resource.Drawable.icon_social_external_save_for_later_on : Resource.Drawable.icon_social_external_save_for_later_off);
        }

        public void SetReadLaterEnabled(bool enabled)
        {
            if (enabled)
            {
                // The separator is shown and hidden together with the read-later icon; Gone also
                // removes the space both take up in the layout.
                Separator.Visibility = ViewStates.Visible;
                ImageViewSocialReadLater.Visibility = ViewStates.Visible;
            }
            else
            {
                Separator.Visibility = ViewStates.Gone;
				ImageViewSocialReadLater.Visibility = ViewStates.Gone;
            }
        }

        private void FacebookShareClicked(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.facebook.katana");
        }
        
        private void TwitterShareClicked(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.twitter.android");
        }
        
        private void WhatsAppShareClicked(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.whatsapp");
        }

        private void EmailShareClicked(object sender, EventArgs e)
        {
            // A null reference means Initialize never ran; a cleared one means the context was
            // collected.
            if (_context == null || !_context.TryGetTarget(out var context))
            {
                ShowToast();
                return;
            }

            // The localized body text and the URL are joined with no separator, so any spacing
            // must come from the localized word.
            var textToSend = _settingsService.GetWord(WordIdentifier.EmailShareBody) + _url;
            
            var email = new Intent(Intent.ActionSend);
            // The message/rfc822 type limits the candidates to apps that handle email messages.
            email.SetType("message/rfc822");
            email.PutExtra(Intent.ExtraSubject, _title);
            email.PutExtra(Intent.ExtraText, textToSend);
            // NewTask lets the activity start from a context that need not be an activity.
            email.SetFlags(ActivityFlags.NewTask);

            try
            {
                context.StartActivity(email);
            }
            catch (ActivityNotFoundException)
            {
                // Reached when no installed app accepts the email intent, so the user gets the
                // alert instead of a crash.
                ShowToast();
            }
        }

        private void ReadLaterIconClicked(object sender, EventArgs e)
        {
            // Subscribers receive null for both the sender and the arguments.
            ReadLaterClicked?.Invoke(null, null);
        }

        /// <summary>
        /// Tries to share the _url via starting an intent from an app who's package name starts with the given ID.
        /// <br/>
        /// eg. packageName = "com.twitter.android" will share on Twitter.
        /// </summary>
        /// <param name="packageName">Package name, or package qualifier which is the start of the app package name.</param>
        private void TryExplicitShareIntent(string packageName)
        {
            if (string.IsNullOrEmpty(packageName) || _context == null || !_context.TryGetTarget(out var context))
            {
                ShowToast();
                return;
            }

            var sendIntent = new Intent(Intent.ActionSend);
            sendIntent.SetType("text/plain");

            // Asks the package manager for every activity that accepts a plain-text send, then
            // takes the first whose package name starts with the given prefix, ignoring case. A
            // longer package name that begins with the prefix therefore also matches.
            var resInfo = context.PackageManager.QueryIntentActivities(sendIntent, PackageInfoFlags.MatchDefaultOnly)
                .FirstOrDefault(x => x.ActivityInfo?.PackageName?.StartsWith(packageName, StringComparison.OrdinalIgnoreCase) ?? false);

            if (resInfo != null)
            {
                // Naming the exact activity makes the intent explicit, so the matched app opens
                // directly without a chooser.
                sendIntent.SetClassName(resInfo.ActivityInfo.PackageName, resInfo.ActivityInfo.Name);
                sendIntent.SetFlags(ActivityFlags.NewTask);
                // Only the URL is sent; the title is not included in app shares.
                sendIntent.PutExtra(Intent.ExtraText, _url);
                context.StartActivity(sendIntent);
            }
            else
            {
                // Example: with no Twitter app installed, "com.twitter.android" maps to the tweet
                // page with the encoded URL, which opens through the navigation service. WhatsApp
                // has no web URL, so its fallback ends in the alert.
                var url = GetWebShareUrl(packageName);
                if (!string.IsNullOrWhiteSpace(url))
                {
                    _navigationService.NavigateTo(url);
                }
                else
                {
                    ShowToast();
                }
            }
        }

        private void ShowToast()
        {
            // Despite its name, this shows an alert dialog with an empty title, the localized
            // failure message and an "Ok" button, not a toast.
            _dialogService.ShowAlert(string.Empty, _settingsService.GetWord(WordIdentifier.UnableToSharePleaseTryAgain), "Ok");
        }

        /// <summary>
        /// Get the web share url depending on
        /// the social platform that is being shared to
        /// </summary>
        private string GetWebShareUrl(string packageName)
        {
            return packageName switch
            {
                "com.twitter.android" => "https://twitter.com/intent/tweet?text=" + WebUtility.UrlEncode(_url),
                "com.facebook.katana" => "https://www.facebook.com/sharer/sharer.php?u=" + WebUtility.UrlEncode(_url),
                _ => string.Empty
            };
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call skip the cleanup. Only the cached image views
            // are disposed and cleared, and the base class is disposed on every call.
            if (disposing && !_disposed)
            {
                _disposed = true;
                
                _imageViewSocialReadLater?.Dispose();
                _imageViewSocialReadLater = null;
                
                _imageViewSocialFacebookShare?.Dispose();
                _imageViewSocialFacebookShare = null;
                
                _imageViewSocialTwitterShare?.Dispose();
                _imageViewSocialTwitterShare = null;
                
                _imageViewSocialWhatsAppShare?.Dispose();
                _imageViewSocialWhatsAppShare = null;
                
                _imageViewSocialEmailShare?.Dispose();
                _imageViewSocialEmailShare = null;
            }

            base.Dispose(disposing);
        }
    }
}
