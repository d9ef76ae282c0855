using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Network;

namespace OBDEZA.MobileApps.Components.Helpers
{
    /// <summary>
    /// QueryStringBuilderExtensions - nice way to add the correct headers or query strings parameters for certain situations and rules
    /// </summary>
    public static class QueryStringBuilderExtensions
    {
        /// <summary>
        /// "Internal" means the content lives in the web site but should be shown in a webview for app users   
        /// </summary>
        /// <returns>QueryStringBuilder object with the appropriate settings</returns>
        public static QueryStringBuilder AddHeaderForInternalLink(this QueryStringBuilder queryStringBuilder)
        {
            // Tags the request as coming from the app and turns off the consent notice in the
            // webview.
            return queryStringBuilder
                .Append("origin", "app")
                .Append("didomiConfig.notice.enable", "false");
        }

        /// <summary>
        /// Attributes needed for marketing analytics with the paywall links
        /// </summary>
        /// <returns>QueryStringBuilder object with the appropriate settings</returns>
        public static QueryStringBuilder AddPaywallAttributes(
            this QueryStringBuilder queryStringBuilder, 
            string source, 
            string articlePath)
        {
            // The source and article path end up in the utm fields, so paywall visits can be
            // traced back to the screen and the article.
            return queryStringBuilder
                .Append("utm_source", source)
                .Append("utm_medium", "paywall")
                .Append("utm_term", articlePath);
        }

        /// <summary>
        /// Special header for authentication webview (Iframe)
        /// </summary>
        /// <returns>QueryStringBuilder object with the appropriate settings</returns>
        public static QueryStringBuilder AddHeaderForAuthentication(
            this QueryStringBuilder queryStringBuilder,
            IDeviceInformation deviceInfo)
        {
            //Special cases: In case we already added the query string for Android, we don't want to mess it up
            if (queryStringBuilder["appplatform"] != "android")
            {
                // Runs only when appplatform is not already "android"; any other value, or a
                // missing one, gets the internal-link tags plus the device platform.
                queryStringBuilder
                    .AddHeaderForInternalLink()
                    .Append("appplatform", deviceInfo.DevicePlatform.ToString());
            }

            // Returns the same builder, so the call can be chained like the others.
            return queryStringBuilder;
        }
    }
}
