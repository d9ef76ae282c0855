/*
 * Gives derived services one HttpClient per instance, built lazily from an IHttpClientFactory. The
 * constructor chosen sets the route. With the client factory alone, its parameterless Build is
 * called. With a handler factory, a message handler is first created from EnableGzipCompression
 * and passed to Build when non-null. Nothing is built until Client is first read, so on the
 * handler route EnableGzipCompression only takes effect if it is set before that read.
 */
using System;
using System.Net.Http;
using OBDEZA.MobileApps.Services.Network.Handlers;

namespace OBDEZA.MobileApps.Services.Network
{
    public abstract class BaseHttpClientService : IBaseHttpClientService
    {
        private readonly IMessageHandlerFactory _messageHandlerFactory;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly Lazy<HttpClient> _client;

        /// <summary>
        /// A null handler from the handler factory falls back to the client factory's default
        /// client.
        /// </summary>
        private readonly Func<IHttpClientFactory, HttpMessageHandler, HttpClient> createClientWithCustomHandler = (c, handler) =>
            handler != null ? c.Build(handler) : c.Build();

        private readonly Func<IHttpClientFactory, HttpClient> createClient = (c) => c.Build();

        protected BaseHttpClientService(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
            _client = new Lazy<HttpClient>(() => createClient(_httpClientFactory));
        }

        protected BaseHttpClientService(IMessageHandlerFactory messageHandlerFactory, IHttpClientFactory httpClientFactory)
        {
            _messageHandlerFactory = messageHandlerFactory;
            _httpClientFactory = httpClientFactory;

            _client = new Lazy<HttpClient>(() => createClientWithCustomHandler(_httpClientFactory, _messageHandlerFactory.CreateMessageHandler(EnableGzipCompression)));
        }

        public HttpClient Client => _client.Value;

        /// <summary>
        /// Indicates if the client should decompress the body of the request automatically
        /// </summary>
        /// <value>
        /// <c>true</c> if gzip compression should be enabled; otherwise, <c>false</c>.
        /// </value>
        public bool EnableGzipCompression { get; set; }
    }
}
