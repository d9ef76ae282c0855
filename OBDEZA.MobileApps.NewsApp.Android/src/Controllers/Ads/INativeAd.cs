/*
 * Exposes a custom-format ad together with a call that records its impression.
 */
using Android.Gms.Ads.NativeAd;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public interface INativeAd
    {
        INativeCustomFormatAd Ad { get; }

        void RecordImpression();
    }
}
