/*
 * Plain model of an external item made only of settable strings, each defaulting to null: name,
 * partner image, description, two URLs, banner and announcement.
 */
namespace OBDEZA.MobileApps.NewsApp.ApiModels
{
    public class ExternalContent
    {
        public string Name { get; set; }
        
        public string PartnerImage { get; set; }
        
        public string Description { get; set; }
        
        public string Url { get; set; }
        
        public string CleanUrl { get; set; }
        
        public string OfferedBanner { get; set; }
        
        public string ExternalAnnouncement { get; set; }
    }
}
