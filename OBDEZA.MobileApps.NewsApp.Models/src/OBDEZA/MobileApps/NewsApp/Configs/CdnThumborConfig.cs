/*
 * Holds the Thumbor image server address and the secret key used to sign image requests.
 */
namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public static class CdnThumborConfig
    {
        public const string ThumborServerUrl = "https://imgserv.example/v1/";
        public const string ThumborSecretKey = "YOUR_THUMBOR_SECRET_KEY";
    }
}
