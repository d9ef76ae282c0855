/*
 * Posts this device's package, version and platform details to the API's version endpoint, and
 * raises AppUpdateHandler when the reply asks for an update that is not postponed. PostponeUpdate
 * stores a version code and a time in settings, and IsPostponed compares them with each reply.
 * When offline a check returns null at once.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OperatingSystem = OBDEZA.MobileApps.Services.Models.OperatingSystem;

namespace OBDEZA.MobileApps.Components.Versioning
{
    /// <summary>
    /// Asks the API whether this version of the app should be updated. An update the user
    /// postponed is not announced again until its postpone time has passed.
    /// </summary>
    public class VersionInfoService : IVersionInfoService
    {
        private const string ApiMethod = "app/version";

        private readonly IRest<VersionUpdateInfo> _restService;
        private readonly IAppConfig _appConfig;
        private readonly IVersionInfoSetting _versionInfoSetting;
        private readonly IConnectivity _connectivity;
        private readonly IDeviceInformation _deviceInformation;

        public VersionInfoService(IRest<VersionUpdateInfo> restService, IAppConfig appConfig, IVersionInfoSetting versionInfoSetting, IConnectivity connectivity, IDeviceInformation deviceInformation)
        {
            _restService = restService;
            _appConfig = appConfig;
            _versionInfoSetting = versionInfoSetting;
            _connectivity = connectivity;
            _deviceInformation = deviceInformation;
        }

        public event EventHandler<VersionInfoEventArgs> AppUpdateHandler;

        public Task<VersionUpdateInfo> CheckForAppUpdate()
        {
            // Any platform other than Android is reported as iOS, and any device that is not a
            // phone as a tablet.
            return Check(new VersionInfo
            {
                PackageName = _deviceInformation.BundleName,
                VersionName = _deviceInformation.AppVersionName,
                VersionCode = _deviceInformation.AppVersionCode,
                Os = _deviceInformation.DevicePlatform == DevicePlatform.android ? OperatingSystem.Android : OperatingSystem.iOS,
                OsVersion = _deviceInformation.SystemVersion,
                DeviceType = _deviceInformation.IsPhone ? MobileDeviceType.Smartphone : MobileDeviceType.Tablet
            });
        }

        /// <summary>
        /// Runs the same check with details the caller supplies. The returned task drops the reply,
        /// but the event is still raised.
        /// </summary>
        public Task CheckForAppUpdate(VersionInfo versionInfo)
        {
            return Check(versionInfo);
        }

        public void PostponeUpdate(string versionCode)
        {
            // Stores local time. The code passed here is later compared with the reply's
            // StoreVersion, so the postpone only applies if it is that value.
            _versionInfoSetting.PostponedUpdate = new PostponedUpdate { VersionCode = versionCode, Timestamp = DateTime.Now };
        }

        private async Task<VersionUpdateInfo> Check(VersionInfo versionInfo)
        {
            if (!_connectivity.IsConnected)
            {
                return null;
            }

            var updateInfo = await _restService.Post(_appConfig.ApiVersionURL + "/" + ApiMethod, versionInfo).ConfigureAwait(false);
            // The reply is returned even when no event is raised. Event handlers run before the
            // method returns, possibly on a thread-pool thread.
            if (updateInfo != null && updateInfo.UpdateType != VersionUpdateType.None && !IsPostponed(updateInfo))
            {
                AppUpdateHandler?.Invoke(this, new VersionInfoEventArgs(updateInfo));
            }

            return updateInfo;
        }

        private bool IsPostponed(VersionUpdateInfo updateInfo)
        {
            var postponed = _versionInfoSetting.PostponedUpdate;
            // A forced update is never postponed. Otherwise the postpone holds for the same store
            // version while the stored time plus PostponeValueInHours is still ahead. For example,
            // if the update was postponed at 10:00 with 24 hours, a reply at 09:59 the next day
            // stays silent, and one at 10:00 raises the event.
            return updateInfo.UpdateType != VersionUpdateType.Forced && postponed != null && postponed.VersionCode == updateInfo.StoreVersion
                && postponed.Timestamp.AddHours(updateInfo.PostponeValueInHours) > DateTime.Now;
        }
    }
}
