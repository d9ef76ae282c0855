/*
 * Package, version, operating system and device type details for the running app.
 */
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.Services.Models
{
    public class VersionInfo
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        /// <summary>
        /// Version code kept as a string, like VersionName.
        /// </summary>
        public string VersionCode { get; set; }

        /// <summary>
        /// Operating system of the device, with its version as text in OsVersion.
        /// </summary>
        public OperatingSystem Os { get; set; }

        public string OsVersion { get; set; }

        public MobileDeviceType DeviceType { get; set; }
    }
}
