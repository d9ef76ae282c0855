// Stands in for the Facebook SDK types the app uses that the Xamarin.Facebook binding lacks (app events, app
// links, sharing): nothing is sent; no deferred app link exists.
using System;
using Android.App;
using Android.Content;

namespace Xamarin.Facebook.AppEvents
{
    public partial class AppEventsLogger : Java.Lang.Object
    {
        public static void ActivateApp(Application application)
        {
        }
    }
}

namespace Xamarin.Facebook.AppLinks
{
    public partial class AppLinkData : Java.Lang.Object
    {
        public Android.Net.Uri TargetUri { get; }

        /// <summary>No app link was installed with the app: the handler is told there is none.</summary>
        public static void FetchDeferredAppLinkData(Context context, ICompletionHandler completionHandler)
            => completionHandler.OnDeferredAppLinkDataFetched(null);

        public partial interface ICompletionHandler
        {
            void OnDeferredAppLinkDataFetched(AppLinkData appLinkData);
        }
    }
}

namespace Xamarin.Facebook.Share.Model
{
    public partial class ShareLinkContent : Java.Lang.Object
    {
        private ShareLinkContent()
        {
        }

        public string Quote { get; private set; }

        public Android.Net.Uri ContentUrl { get; private set; }

        public partial class Builder : Java.Lang.Object
        {
            private readonly ShareLinkContent _content = new ShareLinkContent();

            public Builder SetQuote(string quote)
            {
                _content.Quote = quote;
                return this;
            }

            public Builder SetContentUrl(Android.Net.Uri contentUrl)
            {
                _content.ContentUrl = contentUrl;
                return this;
            }

            public ShareLinkContent Build() => _content;
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    /// <summary>There is no Facebook app to share to; Show does nothing.</summary>
    public partial class ShareDialog : Java.Lang.Object
    {
        public ShareDialog(Activity activity)
        {
        }

        public void Show(Share.Model.ShareLinkContent content)
        {
        }
    }
}
