/*
 * Holds the Swrve application ID and API key as constants.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public static class SwrveConfig
    {
        public const int AppId = -1;
        public const string ApiKey = "";
    }
}
