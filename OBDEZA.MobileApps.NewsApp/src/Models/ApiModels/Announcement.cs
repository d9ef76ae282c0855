namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// The announcement line of a breaking widget.
    /// </summary>
    public class Announcement
    {
        public string Category { get; set; }
        public string Title { get; set; }
    }
}
