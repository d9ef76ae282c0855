namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Link to the article's content, with its relation code.
    /// </summary>
    public class Content
    {
        public int Rel { get; set; }
        public string Url { get; set; }
    }
}
