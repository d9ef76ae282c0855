/*
 * Json.NET model for the first metering version. AccountGuid and the public field PayingState
 * carry no JsonProperty attribute, so Json.NET writes them under their C# names.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v1
{
    public class UnlockRequest
    {
        [JsonProperty("hashId")]
        public string HashId { get; set; }

        public string AccountGuid { get; set; } 

        [JsonProperty("brand")]
        public string Brand { get; set; }

        [JsonProperty("articleId")]
        public string ArticleId { get; set; }
        
        public string PayingState;
    }
}
