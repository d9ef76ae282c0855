/*
 * Builds HttpClient instances with the configured API timeout and caches them per factory. Both
 * Build overloads share one cached client, while BuildCookieLessClient caches a second one whose
 * handler has cookies turned off.
 */
using OBDEZA.MobileApps.Services.Network.Handlers;
using OBDEZA.MobileApps.Utilities.Configuration;
using System;
using System.Net.Http;

namespace OBDEZA.MobileApps.Services.Network
{
    public class HttpClientFactory : IHttpClientFactory
	{
		private readonly IAppConfig _appConfig;
		private HttpClient _httpClient;

		private readonly IMessageHandlerFactory _messageHandlerFactory;
		private HttpClient _cookieLessClient;

		public HttpClientFactory(IAppConfig appConfig)
		{
			_appConfig = appConfig;
		}

		public HttpClientFactory(IAppConfig appConfig, IMessageHandlerFactory messageHandlerFactory)
			: this(appConfig)
		{
			_messageHandlerFactory = messageHandlerFactory;
		}

		public HttpClient BuildCookieLessClient()
		{
			if (_cookieLessClient == null)
			{
				// Without a handler factory, or if it returns null, a plain HttpClientHandler is
				// used; cookies are switched off only when the handler is an HttpClientHandler.
				var handler = _messageHandlerFactory?.CreateMessageHandler(true) ?? new HttpClientHandler();
				if (handler is HttpClientHandler clientHandler)
				{
					clientHandler.UseCookies = false;
				}

				_cookieLessClient = ConfigureHttpClient(new HttpClient(handler));
			}

			return _cookieLessClient;
		}

		public HttpClient Build()
		{
			if(_httpClient == null)
			{
				_httpClient = ConfigureHttpClient(new HttpClient());
			}
			return _httpClient;
		}

		public HttpClient Build(HttpMessageHandler messageHandler)
		{
			// The first Build call of either form fixes the shared client, so the handler given
			// here is used only when nothing has been built yet.
			if(_httpClient == null)
			{
					_httpClient = ConfigureHttpClient(new HttpClient(messageHandler));
			}
			return _httpClient;
		}

		private HttpClient ConfigureHttpClient(HttpClient httpClient)
		{
			// A timeout of zero or less keeps HttpClient's own default.
			if (_appConfig.ApiTimeoutSeconds > 0)
			{
				httpClient.Timeout = TimeSpan.FromSeconds(_appConfig.ApiTimeoutSeconds);
			}
			return httpClient;
		}
    }
}
