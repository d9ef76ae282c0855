/*
 * Checks for app updates, either fetching the version info itself or using given info. It
 * postpones an update by version code and raises AppUpdateHandler.
 */
using OBDEZA.MobileApps.Services.Models;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Versioning
{
    public interface IVersionInfoService
    {
        Task<VersionUpdateInfo> CheckForAppUpdate();
        Task CheckForAppUpdate(VersionInfo versionInfo);
        void PostponeUpdate(string versionCode);
        event EventHandler<VersionInfoEventArgs> AppUpdateHandler;
    }
}
