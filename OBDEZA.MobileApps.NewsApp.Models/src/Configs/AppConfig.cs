using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using Environment = OBDEZA.MobileApps.Utilities.Configuration.Environment;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class AppConfig : IAppConfig
    {
        public Environment Environment => Environment.Prod;
        public int ApiTimeoutSeconds => 20;
        public string CustomUrlScheme => BrandName.ToLower() + "-news-app://";
        public bool IsCALVILIN => BrandName == "CALVILIN";
        public bool IsBRATATO => BrandName == "BRATATO";
        public bool IsEVMETOR => BrandName == "EVMETOR";
        public bool IsRENVOLIN => BrandName == "RENVOLIN";
        public bool IsDSO => BrandName == "DSO";
        public bool IsGVA => BrandName == "GVA";
        public bool IsHBVL => BrandName == "HBVL";
        public bool IsNHD => BrandName == "NHD";
        public bool IsDRALEVAN => BrandName == "DRALEVAN";
        public bool IsWELRIRIO => BrandName == "WELRIRIO";
        public bool IsLD => BrandName == "LD";
        public bool IsHD => BrandName == "HD";
        public bool IsYC => BrandName == "YC";
        public bool IsGE => BrandName == "GE";
        /// <summary>
        /// True for any of the five brands listed; all other brands give false.
        /// </summary>
        public bool IsTALDAVEX => IsWELRIRIO || IsLD || IsHD || IsYC || IsGE;
        public string ApiApplicationCode => "NewsApp";
        public string ApplicationType => "news-app";
        public string MhTrackerPreviewUrl => "https://preview.tracker.example/";
        public string MhTrackerProductionUrl => Local("https://prod.tracker.example/");
        public string MhHeartBeatTrackerPreviewUrl => "https://previewh.tracker.example/";
        public string MhHeartBeatTrackerProductionUrl => Local("https://prodh.tracker.example/");
        public string ElneroTrackerPreviewUrl => "https://preview-group.tracker.example/";
        public string ElneroTrackerProductionUrl => "https://prod-group.tracker.example/";
        public string ElneroHeartBeatTrackerPreviewUrl => "https://previewh-group.tracker.example/";
        public string ElneroHeartBeatTrackerProductionUrl => "https://prodh-group.tracker.example/";

        /// <summary>
        /// Uses the device's local date in yyyyMMdd format, so the value changes at local midnight.
        /// </summary>
        public string AuthorizationRequest =>
            "content/paco/articledetail/read/" + DateTime.Today.ToString("yyyyMMdd");

        public string PreviewKey => "content/plus/preview/read";


        /// <summary>
        /// Every Is... flag and the URL scheme depend on this exact uppercase value.
        /// </summary>
        public string BrandName => "RENVOLIN";
        public string ShortBrandName => "NB";
        public string MeteringServiceBrandName => "nb";

        /// <summary>
        /// The environment prefix comes first. Production and other environments differ only by
        /// this prefix. The environment variable NEWSAPP_API_BASE_URL, when set, points the app at
        /// another API host (for example a local one).
        /// </summary>
        public string ApiBaseURL =>
            System.Environment.GetEnvironmentVariable("NEWSAPP_API_BASE_URL") ??
            "https://" + Environment.ToUrlPrefix() + "contentapi.newsbrand.example";

        /// <summary>
        /// With NEWSAPP_API_BASE_URL set, another host the app calls is reached on that base, with
        /// its host name as the first path segment ("https://a.example/b" gives "{base}/a.example/b"),
        /// so the hosts keep distinct URL prefixes. Without it the URL is returned unchanged.
        /// </summary>
        public static string Local(string url) =>
            System.Environment.GetEnvironmentVariable("NEWSAPP_API_BASE_URL") is string local && local.Length > 0
                ? local.TrimEnd('/') + "/" + url.Substring(url.IndexOf("://") + 3)
                : url;

        public string ApiVersion => "api/v2";

        /// <summary>
        /// Joined with a single slash, so ApiVersion must not start with one.
        /// </summary>
        public string ApiVersionURL => $"{ApiBaseURL}/{ApiVersion}";

        public string DomainURL => $"http://{Environment.ToWebUrlPrefix()}.newsbrand.example";
        public string MobileDomainURL => DomainURL;
        public string ArticleBaseURL => $"{DomainURL}/cnt";
        /// <summary>
        /// A new list is built on each read, so changes made by callers are not kept.
        /// </summary>
        public List<string> SupportedWebsiteUrls => new List<string>() { "newsbrand.example", "sportsbrand.example" };
        public string MoreInformationURL => "";
    }
}
