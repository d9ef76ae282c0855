/*
 * Downloads raw bytes over the base class's lazily built client, optionally wrapped in the retry
 * policy the provider returns for the URL. GetBytes checks connectivity and absolute-URL form
 * first. It returns null for an invalid URL or a null response. Each failure is logged and
 * rethrown, and a WebException raised while offline is turned into NoConnectionException.
 */
using OBDEZA.MobileApps.Utilities.Exceptions;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network.Handlers;

namespace OBDEZA.MobileApps.Services.Network
{
    public class HttpClientService : BaseHttpClientService, IHttpClientService
	{
		private readonly IRetryPolicyProvider _retryPolicyProvider;
		private readonly IConnectivity _connectivity;

		public HttpClientService(IHttpClientFactory httpClientFactory, IRetryPolicyProvider retryPolicyProvider, IConnectivity connectivity) : base(httpClientFactory)
		{
			// Set before Client is first read, so a handler factory receives false.
			EnableGzipCompression = false;
			_retryPolicyProvider = retryPolicyProvider;
			_connectivity = connectivity;
		}

		public HttpClientService(IMessageHandlerFactory messageHandlerFactory, IHttpClientFactory httpClientFactory, IRetryPolicyProvider retryPolicyProvider, IConnectivity connectivity) : base(messageHandlerFactory, httpClientFactory)
		{
			EnableGzipCompression = false;
			_retryPolicyProvider = retryPolicyProvider;
			_connectivity = connectivity;
		}

		public Task<byte[]> GetBytesAndRetry(string requestUrl)
		{
			// The policy wraps the whole GetBytes call, so the connectivity and URL checks run
			// again on each attempt.
			var policy = _retryPolicyProvider.GetDefaultRetryPolicy(requestUrl);
			return policy.ExecuteAsync(() => GetBytes(requestUrl));
		}

		public async Task<byte[]> GetBytes(string requestUrl)
		{
			try
			{
				Logger.Trace($"HttpClientService.GetBytes.Start : {requestUrl}");
				if (!_connectivity.IsConnected)
				{
					// Thrown inside the try, so the general catch below logs it as a warning and
					// rethrows it.
					throw new NoConnectionException();
				}

				// Relative or malformed strings, e.g. "files/a.png", are logged and give null
				// instead of an exception.
				bool validUrl = Uri.IsWellFormedUriString(requestUrl, UriKind.Absolute);
				if (validUrl)
				{
					var responseContent = await Client.GetByteArrayAsync(requestUrl).ConfigureAwait(false);
					if(responseContent != null)
					{
						Logger.Trace($"HttpClientService.GetBytes.End : {requestUrl}");
						return responseContent;
					}
					else
					{
						Logger.Warning("Unable to GetBytes.", new Dictionary<string, object>
						{
							{ "requestUrl", requestUrl }
						});
					}
				}
				else
				{
					Logger.Warning($"Unable to GetBytes, due to invalid url", requestUrl);
				}

				return null;
			}
			catch (TaskCanceledException taskCancelledEx)
			{
				Logger.Trace(taskCancelledEx, requestUrl);
				throw;
			}
			catch (WebException webEx)
			{
				// Connectivity is checked again here so that offline failures surface as
				// NoConnectionException instead of the raw WebException.
				if (!_connectivity.IsConnected)
				{
					throw new NoConnectionException();
				}
				Logger.Trace(webEx, requestUrl);
				throw;
			}
			catch (HttpRequestException reqEx)
			{
				Logger.Trace(reqEx, requestUrl);
				throw;
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, requestUrl);
				throw;
			}
		}
	}
}
