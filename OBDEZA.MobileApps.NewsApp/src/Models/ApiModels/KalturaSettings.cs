namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Player settings of a Kaltura video. Nothing in the app reads them; they travel with the
    /// video.
    /// </summary>
    public class KalturaSettings
    {
    }
}
