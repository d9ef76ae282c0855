/*
 * Creates the HttpMessageHandler for HTTP clients, with gzip compression on or off.
 */
using System.Net.Http;

namespace OBDEZA.MobileApps.Services.Network.Handlers
{
    public interface IMessageHandlerFactory
    {
        HttpMessageHandler CreateMessageHandler(bool enableGzipCompression);
    }
}
