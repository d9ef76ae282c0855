/*
 * Holds a section's id, name, load-more URL and starting page number.
 */
namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class SectionViewModel
    {
        public string Id { get; set; }
        public string LoadMoreUrl { get; set; }
        public string Name { get; set; }
        public int StartPageNumber { get; set; }
    }
}
