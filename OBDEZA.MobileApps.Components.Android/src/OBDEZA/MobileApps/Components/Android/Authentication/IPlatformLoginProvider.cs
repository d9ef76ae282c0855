/*
 * Adds the Android WebViewClient that a login provider gives its host WebView.
 */
using Android.Webkit;
using OBDEZA.MobileApps.Components.Authentication;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public interface IPlatformLoginProvider : ILoginProvider
    {
        WebViewClient WebClient { get; }
    }
}
