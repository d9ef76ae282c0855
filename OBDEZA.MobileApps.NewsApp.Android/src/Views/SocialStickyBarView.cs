/*
 * A bar of share buttons for one article, whose ArticleTitle and ArticleUrl should be set before a
 * tap. The share button opens a system chooser and the email button sends a message intent; both
 * show an instruction alert when no activity handles them. The Facebook, WhatsApp and Twitter
 * buttons look for an installed app that accepts plain-text sends and target it directly. Failing
 * that, they fall back to a web share page for Facebook and Twitter, or to the same alert.
 * Handlers are attached on window attach and removed on detach, so a reattached view never holds
 * duplicate subscriptions.
 */
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using EventArgs = System.EventArgs;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class SocialStickyBarView : FrameLayout
    {
        private readonly ImageView _shareIv, _facebookIv, _whatsappIv, _emailIv, _twitterIv;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;
        private readonly IDialogService _dialogService;

        public SocialStickyBarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _settingsService = App.Container.Resolve<ISettingsService>();
            _navigationService = App.Container.Resolve<NavigationService>();
            _dialogService = App.Container.Resolve<IDialogService>();

            var view = Inflate(context, Resource.Layout.social_sticky_bar_view, this);
            // The container background is fixed to white rather than taken from configuration.
            view.FindViewById<LinearLayout>(Resource.Id.bottom_nav_container).SetBackgroundColor(Color.White);

            _shareIv = view.FindViewById<ImageView>(Resource.Id.sticky_bar_share_iv);
            _facebookIv = view.FindViewById<ImageView>(Resource.Id.sticky_bar_facebook_iv);
            _whatsappIv = view.FindViewById<ImageView>(Resource.Id.sticky_bar_whatsapp_iv);
            _emailIv = view.FindViewById<ImageView>(Resource.Id.sticky_bar_email_iv);
            _twitterIv = view.FindViewById<ImageView>(Resource.Id.sticky_bar_twitter_iv);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Subscribing here rather than in the constructor pairs with the removal in
            // OnDetachedFromWindow, so each attach restores exactly one handler per button.
            _shareIv.Click += ShareClick;
            _facebookIv.Click += FacebookClick;
            _whatsappIv.Click += WhatsappClick;
            _emailIv.Click += EmailClick;
            _twitterIv.Click += TwitterClick;
        }

        /// <summary>
        /// Both values are read when a button is tapped, so whatever is set at that moment is what
        /// gets shared.
        /// </summary>
        public string ArticleTitle { get; set; }
        public string ArticleUrl { get; set; }

        private void ShareClick(object sender, EventArgs e)
        {
            var intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            intent.PutExtra(Intent.ExtraSubject, ArticleTitle);
            intent.PutExtra(Intent.ExtraText, ArticleUrl);

            var chooserIntent = Intent.CreateChooser(intent, _settingsService.GetWord(WordIdentifier.PACO_ARTICLE_SHARE_ARTICLE));
            // The activity is started from the application context rather than an activity, which
            // Android only allows with the NewTask flag.
            chooserIntent.SetFlags(ActivityFlags.NewTask);

            try
            {
                Application.Context.StartActivity(chooserIntent);
            }
            catch (ActivityNotFoundException)
            {
                ShowToast();
            }
        }

        private void EmailClick(object sender, EventArgs e)
        {
            // The URL is appended directly after the localised text, with no separator added.
            var emailBody = _settingsService.GetWord(WordIdentifier.PACO_EMAIL_BODY) + ArticleUrl;

            var intent = new Intent(Intent.ActionSend);
            // The message/rfc822 type targets email-capable apps, and with no chooser the system
            // resolves the handler itself.
            intent.SetType("message/rfc822");
            intent.PutExtra(Intent.ExtraSubject, ArticleTitle);
            intent.PutExtra(Intent.ExtraText, emailBody);
            intent.SetFlags(ActivityFlags.NewTask);

            try
            {
                Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                ShowToast();
            }
        }

        private void FacebookClick(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.facebook.katana");
        }

        private void WhatsappClick(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.whatsapp");
        }

        private void TwitterClick(object sender, EventArgs e)
        {
            TryExplicitShareIntent("com.twitter.android");
        }

        private void TryExplicitShareIntent(string packageName)
        {
            var sharingIntent = new Intent(Intent.ActionSend);
            sharingIntent.SetType("text/plain");

            // MatchDefaultOnly keeps only activities that accept the default category, which an
            // implicit start would consider.
            var resInfo = Application.Context.PackageManager.QueryIntentActivities(sharingIntent, PackageInfoFlags.MatchDefaultOnly);
            var found = false;

            foreach (var info in resInfo)
            {
                var activityPackageName = info.ActivityInfo.PackageName;

                // The check is a prefix match, and the first match in the returned order wins. For
                // example, com.facebook.katana also matches a package named
                // com.facebook.katana.lite.
                if (activityPackageName.StartsWith(packageName))
                {
                    // Setting the class name makes the intent explicit, so it goes straight to
                    // that activity without a chooser.
                    sharingIntent.SetClassName(info.ActivityInfo.PackageName, info.ActivityInfo.Name);
                    found = true;
                    break;
                }
            }

            if (found)
            {
                sharingIntent.SetFlags(ActivityFlags.NewTask);
                // Only the URL is sent; unlike ShareClick, no subject extra is added.
                sharingIntent.PutExtra(Intent.ExtraText, ArticleUrl);
                Application.Context.StartActivity(sharingIntent);
            }
            else
            {
                // GetWebShareUrl has no case for WhatsApp, so that button reaches the alert
                // whenever the app is not found.
                var webUrl = GetWebShareUrl(packageName);

                if (!string.IsNullOrWhiteSpace(webUrl))
                {
                    _navigationService.NavigateTo(webUrl, false);
                    return;
                }

                ShowToast();
            }
        }

        /// <summary>
        /// Shows a dialog through the dialog service rather than a toast, with an empty title,
        /// localised instructions and an Ok button.
        /// </summary>
        private void ShowToast() => _dialogService.ShowAlert(string.Empty,
                    _settingsService.GetWord(WordIdentifier.PACO_ANDROID_INSTRUCTION), "Ok");

        private string GetWebShareUrl(string packageName)
        {
            switch (packageName)
            {
                case "com.twitter.android":
                    return "https://twitter.com/intent/tweet?text=" + WebUtility.UrlEncode(ArticleUrl);
                case "com.facebook.katana":
                    return "https://www.facebook.com/sharer/sharer.php?u=" + WebUtility.UrlEncode(ArticleUrl);
                default:
                    return string.Empty;
            }
        }

        protected override void OnDetachedFromWindow()
        {
            // Mirrors OnAttachedToWindow, so the buttons hold no handlers while the view is
            // detached.
            _shareIv.Click -= ShareClick;
            _facebookIv.Click -= FacebookClick;
            _whatsappIv.Click -= WhatsappClick;
            _emailIv.Click -= EmailClick;
            _twitterIv.Click -= TwitterClick;
            base.OnDetachedFromWindow();
        }
    }
}
