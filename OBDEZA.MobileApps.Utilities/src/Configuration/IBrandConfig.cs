/*
 * Read-only per-brand settings: tracking, social media and support links, Google Analytics and
 * Facebook identifiers, the CDN URL, and the privacy, login, toolbox and paywall pages.
 */
namespace OBDEZA.MobileApps.Utilities.Configuration
{
    public interface IBrandConfig
    {
       string TrackingURL { get; }
       string FacebookURL { get; }
       string TwitterURL { get; }
       string InstagramURL { get; }
       string GoogleAnalyticsTrackingId { get; }
       string FacebookAppName { get; }
       string FacebookAppId { get; }
       string SupportUrl { get; }
       string CDNURL { get; }
       string PrivacyAndConditionsUrl { get; }
       string LoginUrl { get; }
       string ToolboxUrl { get; }
       string PaywallUrl { get; }
    }
}
