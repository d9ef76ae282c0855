/*
 * Keeps the device push token in settings storage and registers or removes it with the backend.
 * The constructor loads the stored token, with an empty string when none is stored, and the
 * PushToken setter persists changes. PostPushToken and DeletePushToken send the token as a query
 * parameter to the same endpoint, with POST or DELETE. Both return true only if the response
 * contains "OK", and return false instead of throwing when the token is missing or the call fails.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications
{
	public class NewsAppPushNotificationService : INewsAppPushNotificationService
	{
		private readonly IRest<string> _restService;
		private readonly IAppConfig _appConfig;
		private readonly ISettingsStorage _settingsStorage;
		private string _pushToken;

		private const string _apiEndpointPushToken = "/push/token?pushToken=";

		public NewsAppPushNotificationService(
			IAppConfig appConfig,
			ISettingsStorage settingsStorage,
			IRest<string> restService)
		{
			_appConfig = appConfig;
			_settingsStorage = settingsStorage;
			_restService = restService;

			// The storage key "PUSH_TOKEN" is shared by the getter, setter and this load.
			_pushToken = _settingsStorage.Get("PUSH_TOKEN", string.Empty);
		}

		public string PushToken
		{
			get
			{
				return _pushToken;
			}

			set
			{
				// A null or empty value removes the stored token.
				if (string.IsNullOrEmpty(value))
				{
					_settingsStorage.Remove("PUSH_TOKEN");
					return;
				}

				// Storage is written only when the token actually changes.
				if (_pushToken != value)
				{
					_pushToken = value;
					_settingsStorage.AddOrUpdate("PUSH_TOKEN", value);
				}
			}
		}

		public async Task<bool> PostPushToken()
		{
			if (string.IsNullOrEmpty(PushToken))
			{
				Logger.Warning("Registration Push Token failed: PushToken == null");
				return false;
			}

			try
			{
				// The token goes in the pushToken query parameter with an empty body.
				string pushTokenStatusResult = await _restService.Post<string>(_appConfig.ApiVersionURL + _apiEndpointPushToken + PushToken, string.Empty, true, false, null).ConfigureAwait(false);

				// A substring test, so any response text that contains "OK" counts as success.
				return (pushTokenStatusResult != null && pushTokenStatusResult.Contains("OK"));
			}
			catch (System.Exception exception)
			{
				Logger.Warning("Registration Push Token failed: " + exception.Message);

				return false;
			}
		}

		public async Task<bool> DeletePushToken()
		{
			if (string.IsNullOrEmpty(PushToken))
			{
				Logger.Warning("Deletion Push Token failed: PushToken == null");
				return false;
			}

			try
			{
				// Deletion sends the same token as PushToken returns, to the same endpoint as
				// registration.
				string pushTokenStatusResult = await _restService.Delete<string>(_appConfig.ApiVersionURL + _apiEndpointPushToken + _pushToken, string.Empty, true).ConfigureAwait(false);

				return (pushTokenStatusResult != null && pushTokenStatusResult.Contains("OK"));
			}
			catch (System.Exception exception)
			{
				Logger.Warning("Deletion Push Token failed: " + exception.Message);

				return false;
			}
		}
	}
}
