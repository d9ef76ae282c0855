// Stands in for the Google Mobile Ads SDK (Android.Gms.Ads) and the AdMob mediation and advertising-id
// libraries: no ad is ever served, so every load ends in "no fill". A request keeps its custom
// targeting, and each load is kept with its ad unit (AdLoader.Loads) for a host or test to read.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Gms.Ads
{
    public partial class AdError : Java.Lang.Object
    {
        public AdError(int code, string message, string domain)
        {
            Code = code;
            Message = message;
            Domain = domain;
        }

        public int Code { get; }

        public string Message { get; }

        public string Domain { get; }
    }

    public partial class LoadAdError : AdError
    {
        public const int ErrorCodeNoFill = 3;

        public LoadAdError(int code, string message, string domain) : base(code, message, domain)
        {
        }
    }

    public abstract partial class AdListener : Java.Lang.Object
    {
        public virtual void OnAdFailedToLoad(LoadAdError loadAdError)
        {
        }

        public virtual void OnAdLoaded()
        {
        }
    }

    public sealed partial class AdSize : Java.Lang.Object
    {
        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public static AdSize Fluid { get; } = new AdSize(-3, -4);

        public int Width { get; }

        public int Height { get; }
    }

    public partial class AdRequest : Java.Lang.Object
    {
    }

    public partial class BaseAdView : ViewGroup
    {
        public BaseAdView(Context context) : base(context)
        {
        }

        public AdSize AdSize { get; set; }

        public void Destroy()
        {
        }
    }

    public static partial class MobileAds
    {
        public static void Initialize(Context context)
        {
        }

        public static void OpenDebugMenu(Context context, string adUnitId)
        {
        }
    }

    /// <summary>Loads nothing: the load is kept, and the ad listener is told the request found no ad.</summary>
    public partial class AdLoader : Java.Lang.Object
    {
        private readonly string _adUnitId;
        private readonly AdListener _listener;

        private AdLoader(string adUnitId, AdListener listener)
        {
            _adUnitId = adUnitId;
            _listener = listener;
        }

        /// <summary>Every load asked for, in order: its ad unit and request.</summary>
        public static List<(string AdUnitId, AdRequest Request)> Loads { get; } = new List<(string, AdRequest)>();

        public void LoadAd(AdRequest adRequest)
        {
            lock (Loads)
                Loads.Add((_adUnitId, adRequest));
            // The listener hears of no fill at once, on the calling thread and before LoadAd
            // returns; in the Google Mobile Ads SDK the result arrives later, on the main thread.
            _listener?.OnAdFailedToLoad(new LoadAdError(LoadAdError.ErrorCodeNoFill, "No fill.", "com.google.android.gms.ads"));
        }

        public partial class Builder : Java.Lang.Object
        {
            private readonly string _adUnitId;
            private AdListener _listener;

            public Builder(Context context, string adUnitId)
            {
                _adUnitId = adUnitId;
            }

            /// <summary>
            /// The listeners and sizes given here and to ForCustomFormatAd are dropped and never
            /// called; the SDK's builder keeps them for the ads it loads.
            /// </summary>
            public Builder ForAdManagerAdView(Formats.IOnAdManagerAdViewLoadedListener listener, params AdSize[] adSizes) => this;

            public Builder ForCustomFormatAd(string formatId, NativeAd.INativeCustomFormatAdOnCustomFormatAdLoadedListener loadedListener, NativeAd.INativeCustomFormatAdOnCustomClickListener clickListener) => this;

            public Builder WithAdListener(AdListener listener)
            {
                _listener = listener;
                return this;
            }

            public AdLoader Build() => new AdLoader(_adUnitId, _listener);
        }
    }

    public partial class VideoController : Java.Lang.Object
    {
        /// <summary>
        /// Fixed false here; the SDK's controller reports whether the loaded ad has video.
        /// </summary>
        public bool HasVideoContent => false;
    }
}

namespace Android.Gms.Ads.AdManager
{
    public partial class AdManagerAdRequest : AdRequest
    {
        private AdManagerAdRequest(Bundle customTargeting)
        {
            CustomTargeting = customTargeting;
        }

        public Bundle CustomTargeting { get; }

        public partial class Builder : Java.Lang.Object
        {
            private readonly Bundle _customTargeting = new Bundle();

            public Builder AddCustomTargeting(string key, string value)
            {
                _customTargeting.PutString(key, value);
                return this;
            }

            /// <summary>Several values go in as one, separated by commas.</summary>
            public Builder AddCustomTargeting(string key, IList<string> values) => AddCustomTargeting(key, string.Join(",", values));

            /// <summary>
            /// The extras and, in SetContentUrl, the content URL are dropped; the SDK's builder
            /// keeps them on the request it builds.
            /// </summary>
            public Builder AddNetworkExtrasBundle(Java.Lang.Class adapterClass, Bundle networkExtras) => this;

            public Builder SetContentUrl(string contentUrl) => this;

            public AdManagerAdRequest Build() => new AdManagerAdRequest(_customTargeting);
        }
    }

    public partial class AdManagerAdView : BaseAdView
    {
        public AdManagerAdView(Context context) : base(context)
        {
        }

        public AdSize[] GetAdSizes() => new AdSize[0];
    }
}

namespace Android.Gms.Ads.Formats
{
    public partial interface IOnAdManagerAdViewLoadedListener
    {
        void OnAdManagerAdViewLoaded(Android.Gms.Ads.AdManager.AdManagerAdView adManagerAdView);
    }
}

namespace Android.Gms.Ads.NativeAd
{
    public partial interface INativeCustomFormatAd
    {
        string CustomFormatId { get; }
        VideoController VideoController { get; }
        Android.Widget.FrameLayout VideoMediaView { get; }
        string GetText(string assetName);
        NativeAdImage GetImage(string assetName);
        void PerformClick(string assetName);
        void RecordImpression();
    }

    public partial class NativeAdImage : Java.Lang.Object
    {
        public Android.Graphics.Drawables.Drawable Drawable { get; set; }
    }

    public partial interface INativeCustomFormatAdOnCustomFormatAdLoadedListener
    {
        void OnCustomFormatAdLoaded(INativeCustomFormatAd ad);
    }

    public partial interface INativeCustomFormatAdOnCustomClickListener
    {
        void OnCustomClick(INativeCustomFormatAd ad, string assetName);
    }
}

namespace Android.Gms.Common
{
    public partial class GooglePlayServicesNotAvailableException : Java.Lang.Exception
    {
        public GooglePlayServicesNotAvailableException(int errorCode) : base("Google Play services not available: " + errorCode)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}

namespace Google.Ads.Mediation.Admob
{
    public partial class AdMobAdapter : Java.Lang.Object
    {
    }
}

namespace Google.Ads.Identifier
{
    /// <summary>There are no Google Play services, so the advertising id cannot be read.</summary>
    public partial class AdvertisingIdClient : Java.Lang.Object
    {
        public static Info GetAdvertisingIdInfo(Context context) => throw new global::Android.Gms.Common.GooglePlayServicesNotAvailableException(1);

        public partial class Info : Java.Lang.Object
        {
            public string Id { get; }

            public bool IsLimitAdTrackingEnabled { get; }
        }
    }
}
