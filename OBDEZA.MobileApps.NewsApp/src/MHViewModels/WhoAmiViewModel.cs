/*
 * Gathers debug information into a dictionary of sections, each keyed by a section title and
 * holding name/value pairs for display. The constructor seeds empty user, push notification and
 * device sections so the view has them before loading. ViewCreated starts GetInfo, which fetches
 * the user account asynchronously, then reads push and device info, and raises a change for Items
 * at the end. Platform code can add further sections through AddPlatformOnlyInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
	public class WhoAmiViewModel : MHViewModel
	{
		private readonly IAuthenticationController _authenticationController;
		private readonly IPushNotificationDebugInfoService _pushNotificationInfo;
		private readonly IDeviceInformation _deviceInfo;
		private Dictionary<string, IDictionary<string, string>> _items;

		private const string UserInfoKey = "User info";
		private const string PushNotificationsKey = "Push notification info";
		private const string DeviceInfoKey = "Device info";

		public Dictionary<string, IDictionary<string, string>> Items
		{
			get => _items;
			private set => SetProperty(ref _items, value);
		}

		public WhoAmiViewModel(IAuthenticationController authenticationController, IPushNotificationDebugInfoService pushNotificationInfo, IDeviceInformation deviceInfo)
		{
			_authenticationController = authenticationController;
			_pushNotificationInfo = pushNotificationInfo;
			_deviceInfo = deviceInfo;
			_items = new Dictionary<string, IDictionary<string, string>>
			{
				{ UserInfoKey, new Dictionary<string, string>() },
				{ PushNotificationsKey, new Dictionary<string, string>() },
				{ DeviceInfoKey, new Dictionary<string, string>() },
			};
		}

		public override void ViewCreated()
		{
			base.ViewCreated();
			// The task is not awaited, so ViewCreated returns before the data arrives; GetInfo
			// catches its own exceptions and raises Items when done.
			GetInfo();
		}

		public override void ViewAppearing()
		{
			base.ViewAppearing();
			// Items is changed in place and never replaced through its setter, so change
			// notifications are raised by hand here and after each update.
			RaisePropertyChanged(nameof(Items));
		}

		public void AddPlatformOnlyInfo(string key, Dictionary<string, string> platformOnlyInfo)
		{
			// A blank key or a null or empty dictionary is ignored without raising a change.
			if (string.IsNullOrWhiteSpace(key) || platformOnlyInfo == null || !platformOnlyInfo.Any())
			{
				return;
			}

			try
			{
				// Dictionary.Add throws on a duplicate key, for example "Device info"; the catch
				// below then leaves the existing section untouched.
				_items.Add(key, platformOnlyInfo);
				RaisePropertyChanged(nameof(Items));
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		private async Task GetInfo()
		{
			try
			{
				// Because of ConfigureAwait(false), the push and device reads and the final
				// notification may run off the UI thread.
				await FetchUserData().ConfigureAwait(false);

				GetPushInfo();

				GetDeviceInfo();
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}

			// Raised even when an exception cut the loading short, so the view still shows
			// whatever sections were filled.
			RaisePropertyChanged(nameof(Items));
		}

		private async Task FetchUserData()
		{
			try
			{
				var userData = await _authenticationController.GetUserAccount().ConfigureAwait(false);
				if (userData != null)
				{
					_items[UserInfoKey] = userData.ToDictionary();
				}
				else
				{
					// With no account, the section gets a single placeholder entry whose value is
					// null.
					IDictionary<string, string> infoDictionary = new Dictionary<string, string>
					{
						{"User info not available", null},
					};
					_items[UserInfoKey] = infoDictionary;
				}
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}
		}

		private void GetPushInfo()
		{
			try
			{
				var pushInfo = _pushNotificationInfo.GetDebugInfo();
				if (pushInfo != null)
				{
					_items[PushNotificationsKey] = pushInfo;
				}
				else
				{
					IDictionary<string, string> infoDictionary = new Dictionary<string, string>
					{
						{"Push notification info not available", null},
					};
					_items[PushNotificationsKey] = infoDictionary;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		private void GetDeviceInfo()
		{
			Dictionary<string, string> deviceInfo = new Dictionary<string, string>();
			try
			{
				// Reflection reads every public property of the runtime type behind _deviceInfo.
				// If one returns null, ToString throws, the loop stops, and the entries gathered
				// so far are still stored below.
				var propertyInfos = _deviceInfo.GetType().GetProperties();

				foreach (var prop in propertyInfos)
				{
					deviceInfo.Add(prop.Name, prop.GetValue(_deviceInfo).ToString());
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
			_items[DeviceInfoKey] = deviceInfo;
		}
	}
}
