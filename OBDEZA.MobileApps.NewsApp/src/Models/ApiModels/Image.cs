/*
 * A plain data holder for one image: its id, URL, caption and credit, all as strings.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public class Image
    {
        public string Id { get; set; }
        public string ImageUrl { get; set; }
        public string Caption { get; set; }
        public string Credit { get; set; }
    }
}
