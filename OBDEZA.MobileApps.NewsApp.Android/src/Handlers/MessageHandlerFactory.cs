using System.Net;
using System.Net.Http;
using OBDEZA.MobileApps.Services.Network.Handlers;

namespace OBDEZA.MobileApps.NewsApp.Android.Handlers
{
    /// <summary>
    /// Builds the HTTP handler behind the app's clients, decompressing gzip replies on request.
    /// </summary>
    public class MessageHandlerFactory : IMessageHandlerFactory
    {
        public HttpMessageHandler CreateMessageHandler(bool enableGzipCompression)
        {
            return new HttpClientHandler
            {
                AutomaticDecompression = enableGzipCompression
                    ? DecompressionMethods.GZip | DecompressionMethods.Deflate
                    : DecompressionMethods.None
            };
        }
    }
}
