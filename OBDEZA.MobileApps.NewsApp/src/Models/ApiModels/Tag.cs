/*
 * A plain data holder for a tag; each tag carries its own next-page URL and a preselected flag.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public class Tag
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string LoadMoreUrl { get; set; }
        public bool IsPreSelected { get; set; }
    }
}
