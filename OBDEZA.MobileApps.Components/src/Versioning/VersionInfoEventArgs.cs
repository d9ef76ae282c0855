using System;
using OBDEZA.MobileApps.Services.Models;

namespace OBDEZA.MobileApps.Components.Versioning
{
    /// <summary>
    /// An update of the app that the user should be told about.
    /// </summary>
    public class VersionInfoEventArgs : EventArgs
    {
        public VersionInfoEventArgs(VersionUpdateInfo versionUpdateInfo)
        {
            VersionUpdateInfo = versionUpdateInfo;
        }

        public VersionUpdateInfo VersionUpdateInfo { get; }
    }
}
