using System.Collections.Generic;

namespace OBDEZA.MobileApps.Utilities.Configuration
{
    /// <summary>
    /// Application configuration.
    /// </summary>
    public interface IAppConfig
    {
        /// <summary>
        /// Brand Name
        /// </summary>
        string BrandName { get; }

        /// <summary>
        /// Short Brand Name
        /// </summary>
        string ShortBrandName { get; }

        /// <summary>
        /// Brand Name that is used when sending metrics
        /// </summary>
        string MeteringServiceBrandName { get; }

        /// <summary>
        /// The application type
        /// </summary>
        string ApplicationType { get; }

        /// <summary>
        /// Brand flags; normally at most one of them is expected to be true per build.
        /// </summary>
        bool IsDSO { get; }

        bool IsGVA { get; }

        bool IsHBVL { get; }

        bool IsRENVOLIN { get; }

        bool IsDRALEVAN { get; }

        bool IsNHD { get; }

        bool IsLD { get; }

        bool IsHD { get; }

        bool IsYC { get; }

        bool IsGE { get; }

        bool IsTALDAVEX { get; }

        bool IsCALVILIN { get; }

        /// <summary>
        /// The values are mapped to URL prefixes and target names by EnvironmentExtensions.
        /// </summary>
        Environment Environment { get; }

        /// <summary>
        /// Gets the API base URL.
        /// </summary>
        /// <value>The API base URL.</value>
        string ApiBaseURL { get; }

        /// <summary>
        /// A timeout in seconds; values of zero or below are not checked here.
        /// </summary>
        int ApiTimeoutSeconds { get; }
        /// <summary>
        /// Gets the API version.
        /// </summary>
        /// <value>The API version.</value>
        string ApiVersion { get; }

        /// <summary>
        /// Gets the API version URL.
        /// </summary>
        /// <value>The API version URL.</value>
        string ApiVersionURL { get; }

        /// <summary>
        /// Gets the domain url.
        /// </summary>
        /// <value>The domain url.</value>
        string DomainURL { get; }

        /// <summary>
        /// Gets the mobile domain url.
        /// </summary>
        /// <value>The mobile domain url.</value>
        string MobileDomainURL { get; }

        /// <summary>
        /// Gets the article base URL to use when generating a link to an article
        /// </summary>
        string ArticleBaseURL { get; }

        /// <summary>
        /// Gets the api application code that identifies the mobile
        /// application on the backend side depending on the environment we are on
        /// </summary>
        string ApiApplicationCode { get; }

        /// <summary>
        /// Gets a list of supported website urls, each containing a * that defines a wildcard.
        ///
        /// This is used for getting the right presentation for the loaded web content
        /// </summary>
        List<string> SupportedWebsiteUrls { get; }

        /// <summary>
        /// Gets the more information URL.
        /// </summary>
        /// <value>The more information URL.</value>
        string MoreInformationURL { get; }

        /// <summary>
        /// Gets the URL scheme used to check for from a custom URL.
        /// </summary>
        /// <value>The custom URL scheme.</value>
        string CustomUrlScheme { get; }

        /// <summary>
        /// Gets the Tracker Preview base URL.
        /// </summary>
        /// <value>The api base URL.</value>
        string MhTrackerPreviewUrl { get; }

        /// <summary>
        /// Gets the Tracker base URL.
        /// </summary>
        /// <value>The api base URL.</value>
        string MhTrackerProductionUrl { get; }

        /// <summary>
        /// Gets the Heartbeat Tracker Preview base URL.
        /// For val environment, it represents staging url
        /// </summary>
        /// <value>The api base URL.</value>
        string MhHeartBeatTrackerPreviewUrl { get; }

        /// <summary>
        /// Gets the Heartbeat Tracker base URL.
        /// </summary>
        /// <value>The api base URL.</value>
        string MhHeartBeatTrackerProductionUrl { get; }

        /// <summary>
        /// Gets the preview base URL for events.
        /// </summary>
        /// <value>The api base URL.</value>
        string ElneroTrackerPreviewUrl { get; }

        /// <summary>
        /// Gets the production base URL for events.
        /// </summary>
        /// <value>The api base URL.</value>
        string ElneroTrackerProductionUrl { get; }

        /// <summary>
        /// Gets the preview Heartbeat base URL.
        /// </summary>
        /// <value>The api base URL.</value>
        string ElneroHeartBeatTrackerPreviewUrl { get; }

        /// <summary>
        /// Gets the production Heartbeat base URL.
        /// </summary>
        /// <value>The api base URL.</value>
        string ElneroHeartBeatTrackerProductionUrl { get; }

        /// <summary>
        /// Gets the Authorization request type for the current brand
        /// </summary>
        /// <value>The type of the authorization request.</value>
        string AuthorizationRequest { get; }

        /// <summary>
        /// Gets the preview key. It the content is under embargo or not.
        /// </summary>
        string PreviewKey { get; }
    }
}
