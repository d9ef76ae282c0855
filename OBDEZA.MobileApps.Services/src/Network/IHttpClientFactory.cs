using System.Net.Http;

namespace OBDEZA.MobileApps.Services.Network
{
    /// <summary>
    /// The overload with a handler lets callers set up the message pipeline themselves.
    /// </summary>
    public interface IHttpClientFactory
    {
        HttpClient Build();

	    HttpClient Build(HttpMessageHandler messageHandler);

        /// <summary>
        /// A client that keeps no cookies: they are sent and stored by the caller.
        /// </summary>
        HttpClient BuildCookieLessClient();
    }
}
