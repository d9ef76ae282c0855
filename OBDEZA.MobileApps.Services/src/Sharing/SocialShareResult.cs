/*
 * Response body holding the share link returned by the social share endpoint.
 */
namespace OBDEZA.MobileApps.Services.Sharing
{
    public class SocialShareResult
    {
        public string shareUrl { get; set; }
    }
}
