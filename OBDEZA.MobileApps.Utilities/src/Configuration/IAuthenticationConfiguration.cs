namespace OBDEZA.MobileApps.Utilities.Configuration
{
    /// <summary>
    /// Authentication endpoints and the cookie settings they use.
    /// </summary>
    public interface IAuthenticationConfiguration
    {
        /// <summary>
        /// Gets the domain that the cookies are valid in.
        /// </summary>
        /// <value>The cookie domain.</value>
        string CookieDomain { get; }

        /// <summary>
        /// Gets the realm used for Authentication. Different for the Store and standalone builds.
        /// </summary>
        /// <value>The realm.</value>
        string Realm { get; }

        /// <summary>
        /// Gets the authentication disabled.
        /// </summary>
        /// <value>The authentication disabled.</value>
        bool AuthenticationDisabled { get; }
        /// <summary>
        /// Read as a property despite the verb in the name.
        /// </summary>
        string GetIdentityUrl { get; }
        string AuthorizationUrl { get; }
    }
}
