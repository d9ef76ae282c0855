/*
 * Extends the metering provider contract with the WebViewClient for the Android host WebView.
 */
using Android.Webkit;
using OBDEZA.MobileApps.Components.Authentication;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public interface IPlatformMeteringProvider : IMeteringProvider
    {
        WebViewClient WebClient { get; }
    }
}
