/*
 * Outcome of authorizing an account: access flag, advice text and any error.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public class AuthorizeResult
    {
        public AuthenticationErrorInfo Error { get; set; }

        public bool HasAccess { get; set; }

        public string Advice { get; set; }
    }
}
