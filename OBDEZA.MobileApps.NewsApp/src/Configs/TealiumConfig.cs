/*
 * Adds a fixed profile name and an HTTP base URL, whose host begins with the environment's URL
 * prefix, to the base tracking configuration.
 */
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public class TealiumConfig : BaseTealiumConfig
    {
        public TealiumConfig(IAppConfig config) :
            base(config)
        {
            SetValue("ProfileName", "YOUR_TEALIUM_PROFILE");
            SetValue("BaseUrl", $"http://{config.Environment.ToUrlPrefix()}newsapp.ochtendkrant.example");
        }
    }
}
