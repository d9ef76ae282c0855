/*
 * Json.NET model for the first metering version's unlock response, mapping camel-case JSON names.
 * The "allowed" value is read into the PorousReadableStatus enum.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v1
{
    public class UnlockResponse
    {
        [JsonProperty("articlesRead")]
        public int ArticlesRead { get; set; }

        [JsonProperty("maxArticles")]
        public int MaxArticles { get; set; }

        [JsonProperty("remainingDays")]
        public int RemainingDays { get; set; }

        [JsonProperty("hash")]
        public string Hash { get; set; }

        [JsonProperty("allowed")]
        public PorousReadableStatus PorousReadableStatus { get; set; }
    }
}
