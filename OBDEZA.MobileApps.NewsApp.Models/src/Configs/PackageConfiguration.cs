/*
 * Returns the package name as a fixed string on every read.
 */
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class PackageConfiguration : IPackageConfiguration
    {
        public string PackageName => "com.valnerio.mobileapps.newsapp.renvolin";
    }
}
