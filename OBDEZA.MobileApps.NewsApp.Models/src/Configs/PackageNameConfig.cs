/*
 * Names the app package and its push and URI protocol identifiers.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public static class PackageNameConfig
    {
        /// <summary>
        /// PushWooshValue repeats PackageName plus a .MESSAGE suffix, so edit both together.
        /// </summary>
        public const string PushWooshValue = "com.publishergroup.mobileapps.newsapp.renvolin.MESSAGE";
        public const string PackageName = "com.publishergroup.mobileapps.newsapp.renvolin";
        public const string PushWooshProtocol = "renvolin-news-app";
        public const string CustomUriProtocol = "";
    }
}
