/*
 * Unlock result with read counts, remaining days, a hash and a status.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Models
{
    public class UnlockResponse
    {
        /// <summary>
        /// JsonProperty maps each camelCase JSON name to the property below it.
        /// </summary>
        [JsonProperty("articlesRead")]
        public int ArticlesRead { get; set; }

        [JsonProperty("maxArticles")]
        public int MaxArticles { get; set; }

        [JsonProperty("remainingDays")]
        public int RemainingDays { get; set; }

        [JsonProperty("hash")]
        public string Hash { get; set; }

        /// <summary>
        /// The JSON field "allowed" fills PorousReadableStatus.
        /// </summary>
        [JsonProperty("allowed")]
        public PorousReadableStatus PorousReadableStatus { get; set; }
    }
}
