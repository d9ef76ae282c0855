using Polly;

namespace OBDEZA.MobileApps.Services.Network
{
    /// <summary>
    /// Retry policies are chosen per request url.
    /// </summary>
    public interface IRetryPolicyProvider
    {
        IAsyncPolicy GetDefaultRetryPolicy(string requestUrl);

        IAsyncPolicy GetNoOPolicy();

        /// <summary>
        /// Retries a request that the API refused, once the user has been authenticated again.
        /// </summary>
        IAsyncPolicy GetAuthenticationRetryPolicy(string requestUrl);
    }
}
