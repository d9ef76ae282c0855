/*
 * Adapts a .NET callback to the Java listener that the ads library calls once a publisher ad view
 * has loaded, passing the loaded view straight to that callback.
 */
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.DoubleClick;
using Android.Gms.Ads.Formats;
using Android.Runtime;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public class PublisherAdViewLoader : Java.Lang.Object, IOnPublisherAdViewLoadedListener
    {
        private Action<PublisherAdView> _adLoadedAction;

        public PublisherAdViewLoader(Action<PublisherAdView> adLoaded)
        {
            this._adLoadedAction = adLoaded;
        }

        public void OnPublisherAdViewLoaded(PublisherAdView adView)
        {
            _adLoadedAction(adView);
        }
    }

}
