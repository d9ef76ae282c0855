/*
 * Calls the TripleA login and refresh endpoints with the configured app token and turns each JSON
 * response into TripleAAuthentication. Both methods use the factory's shared client and
 * deserialize the body whatever the status code, leaving callers to check for a session token.
 */
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.TripleA.Models;
using OBDEZA.MobileApps.Utilities.Configuration;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.TripleA.Clients
{
	public class TripleAAuthenticationClient : ApiClient, ITripleAAuthenticationClient
	{
		private const string XAuthTokenHeaderKey = "X-Auth-Token";
		private const string XAuthUserTokenHeaderKey = "X-User-Auth-Token";
		private readonly ITripleAConfig _authenticationConfiguration;
		private readonly IHttpClientFactory _httpClientFactory;

		public TripleAAuthenticationClient(IHttpClientFactory httpClientFactory, IAppConfig appConfig, ITripleAConfig authenticationConfiguration) : base(appConfig)
		{
			_httpClientFactory = httpClientFactory;
			_authenticationConfiguration = authenticationConfiguration;
		}

		public async Task<TripleAAuthentication> Login(string email, string password)
		{
			var content = new TripleACredentials
			{
				Email = email,
				Password = password
			};

			var serializedContent = new StringContent(JsonConvert.SerializeObject(content), Encoding.UTF8, "application/json");
			// Login sends the app token on the content headers, so it leaves the shared client's
			// defaults unchanged.
			serializedContent.Headers.Add(XAuthTokenHeaderKey, _authenticationConfiguration.TripleAAuthToken);

			var client = _httpClientFactory.Build();

			var result = await client.PostAsync(_authenticationConfiguration.TripleAAuthenticationUrl, serializedContent);
			var jsonResult = await result.Content.ReadAsStringAsync();
			return JsonConvert.DeserializeObject<TripleAAuthentication>(jsonResult);
		}

		public async Task<TripleAAuthentication> Refresh(TripleAAuthentication userToken)
		{
			var client = _httpClientFactory.Build();

			// Add auth token header
			if (!client.DefaultRequestHeaders.Contains(XAuthTokenHeaderKey))
			{
				// Default headers stay on the shared client, and each is added only when absent,
				// so the first values set are kept for later requests through that client.
				client.DefaultRequestHeaders.Add(XAuthTokenHeaderKey, _authenticationConfiguration.TripleAAuthToken);
			}

			// Add user token header
			if (!client.DefaultRequestHeaders.Contains(XAuthUserTokenHeaderKey) && userToken != null && userToken.Session != null)
			{
				client.DefaultRequestHeaders.Add(XAuthUserTokenHeaderKey, userToken.Session.Token);
			}

			// Refresh posts no body; the user is identified only by the header token.
			var result = await client.PostAsync(_authenticationConfiguration.TripleARefreshUrl, null);
			var jsonResult = await result.Content.ReadAsStringAsync();
			return JsonConvert.DeserializeObject<TripleAAuthentication>(jsonResult);
		}
	}
}
