/*
 * Plain DTO of article, account, brand and a confirmation flag, with no JSON name attributes.
 */
namespace OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v2
{
    public class UnlockRequestDto
    {
        public string ArticleId { get; set; }
        
        public string AccountId { get; set; }
        
        public string Brand { get; set; }
        
        public bool IsConfirmed { get; set; }
    }
}
