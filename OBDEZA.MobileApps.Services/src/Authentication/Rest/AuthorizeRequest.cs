/*
 * Request body for an authorization check for one device and URL.
 */
namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class AuthorizeRequest
    {
        public string deviceId { get; set; }
        public string url { get; set; }
        public string identityProvider { get; set; }
    }
}
