/*
 * Supplies a fixed API key string through IAppCenterConfiguration.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
    public class AppCenterConfiguration : IAppCenterConfiguration
    {
        public string ApiKey => "YOUR_APPCENTER_API_KEY";
    }
}
