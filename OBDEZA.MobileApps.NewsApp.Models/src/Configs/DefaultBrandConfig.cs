/*
 * Collects brand constants: a tracking address, social-media profile addresses, support and
 * privacy pages, and analytics and Facebook identifiers.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public static class DefaultBrandConfig
    {
        /// <summary>
        /// Every value is const, so an edit only reaches other assemblies after they are
        /// recompiled.
        /// </summary>
        public const string TrackingUrl = "http://newsapp.dailynews.example";
        public const string FacebookUrl = "http://m.facebook.com/dailynews.example";
        public const string TwitterUrl = "http://m.twitter.com/dailynews_example";
        public const string InstagramUrl = "";
        public const string GoogleAnalyticsTrackingId = "YOUR_GOOGLE_ANALYTICS_TRACKING_ID";
        public const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";
        /// <summary>
        /// FacebookAppName is display text, not an address or an identifier.
        /// </summary>
        public const string FacebookAppName = "The Daily News";
        public const string SupportUrl = "http://m.dailynews.example/support";
        public const string PrivacyAndConditionsUrl = "http://publishergroup.example/privacy-policy-av";
    }
}
