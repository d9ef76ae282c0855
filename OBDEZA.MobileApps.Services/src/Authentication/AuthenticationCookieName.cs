/*
 * Fixed cookie names for the sign-in token and the "t3sid" session cookie.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public static class AuthenticationCookieName
    {
        public const string SsoToken = "ssotoken";
        public const string TripleAToken = "t3sid";
    }
}
