using System.Net;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    /// <summary>
    /// The API's answer to an SSO deeplink: the reader's cookies and where the link leads.
    /// CampaignId is filled in by the app from the link.
    /// </summary>
    public class SsoResult
    {
        public string CampaignId { get; set; }
        public Cookie[] Cookies { get; set; }
        public HyperlinkTypeInformation HyperlinkTypeInformation { get; set; }
    }
}
