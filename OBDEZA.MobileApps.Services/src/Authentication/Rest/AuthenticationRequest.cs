/*
 * Request body for credential authentication; the property names keep their lowercase casing as
 * they stand.
 */
namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class AuthenticationRequest
    {
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        public string realm { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string deviceId { get; set; }
        public string identityProvider { get; set; }
        public bool createSession { get; set; }
    }
}
