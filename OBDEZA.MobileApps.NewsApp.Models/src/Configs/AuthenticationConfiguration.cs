/*
 * Provides the authentication settings as fixed values. The two URL properties pass their literal
 * through AppConfig.Local on every read, and the authorization URL keeps a literal #url# token in
 * its text.
 */
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class AuthenticationConfiguration : IAuthenticationConfiguration
    {
        public string Realm => "valtatix";

        public string CookieDomain => "newsportal.example";

        public bool AuthenticationDisabled => false;

        public string GetIdentityUrl => AppConfig.Local("https://www.newsportal.example/account/getappidentity");

        public string AuthorizationUrl => AppConfig.Local("https://www.newsportal.example/account/authorize?url=#url#");
    }
}
