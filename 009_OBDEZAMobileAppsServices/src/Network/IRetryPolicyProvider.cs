using OBDEZA.MobileApps.Services.Authentication;
using Polly.Retry;

namespace OBDEZA.MobileApps.Services.Network
{
    /// <summary>
    /// Retry policies are chosen per request url.
    /// </summary>
    public interface IRetryPolicyProvider
    {
        RetryPolicy GetDefaultRetryPolicy(string requestUrl);

        /// <summary>
        /// The authentication policy also receives the authentication service.
        /// </summary>
        RetryPolicy GetAuthenticationRetryPolicy(IAuthenticationService authenticationService, string requestUrl);
    }
}
