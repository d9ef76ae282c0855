namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// An article's label; Color is a hex string and may be empty.
    /// </summary>
    public class Label
    {
        public string Text { get; set; }
        public string Color { get; set; }
    }
}
