namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    /// <summary>
    /// What the app opens for an internal link: the kind of screen and the id it shows.
    /// </summary>
    public class InternalLinkAction
    {
        public InternalLinkType LinkType { get; set; }

        public string Id { get; set; }
    }
}
