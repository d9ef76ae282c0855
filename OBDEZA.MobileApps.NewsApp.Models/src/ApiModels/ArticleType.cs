namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Numbering starts at 1 (Flash 1, Video 2 up to Podcast 5), so the default 0 is not a defined
    /// member.
    /// </summary>
    public enum ArticleType
    {
        Flash = 1,
        Video,
        Photo,
        Message,
        Podcast,

        // Other names the code uses for the values above.
        Galery = Photo,
        Audio = Podcast
    }
}
