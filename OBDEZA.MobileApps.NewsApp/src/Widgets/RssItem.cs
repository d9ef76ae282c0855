/*
 * One feed entry. All five fields, including the publication date, are kept as plain strings.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets
{
    public class RssItem
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string ImageUrl { get; set; }

        public string PublicationDate { get; set; }

        public string Url { get; set; }
    }
}
