/*
 * Supplies the analytics settings as expression-bodied strings and a flag. The two base URLs pass
 * through AppConfig.Local on each read, and CxenseSegmentKey and SegmentsKey are separate literals
 * with the same text, so editing one does not change the other.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class CxenseConfiguration : ICxenseConfiguration
    {
        public string EventBaseUrl => AppConfig.Local("http://comcluster.cxense.com");
        public string CxenseBaseUrl => AppConfig.Local("https://api.cxense.com");
        public string CxenseUserName => "analytics-user@newsportal.example";
        public string CxenseApiKey => "<CXENSE_API_KEY>";
        public string CxenseGroupId => "<CXENSE_GROUP_ID>";
        public string CxenseSegmentKey => "CxSegments";
        public string SiteId => "<CXENSE_SITE_ID>";
        public bool IsEnabled => true;
        public string SegmentsKey => "CxSegments";
    }
}
