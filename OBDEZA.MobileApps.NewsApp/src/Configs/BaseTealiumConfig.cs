/*
 * Base tracking-partner configuration that stores a fixed account name and an environment name
 * derived from the app's environment; ProfileName and BaseUrl are only read here, so a subclass
 * has to store them with SetValue.
 */
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public abstract class BaseTealiumConfig : TrackingPartnerConfiguration
    {
        protected BaseTealiumConfig(IAppConfig config)
        {
            SetValue("AccountName", "YOUR_TEALIUM_ACCOUNT");
            SetValue("EnvironmentName", ToTealiumPrefix(config));
        }

        public string AccountName => Data[nameof(AccountName)];

        public string EnvironmentName => Data[nameof(EnvironmentName)];

        public string ProfileName => Data[nameof(ProfileName)];

        public string BaseUrl => Data[nameof(BaseUrl)];

        /// <summary>
        /// Only Prod maps to "prod"; every other environment value gives "dev".
        /// </summary>
        private string ToTealiumPrefix(IAppConfig appConfig)
        {
            if (appConfig.Environment == Utilities.Configuration.Environment.Prod)
            {
                return "prod";
            }
            return "dev";
        }
    }
}
