/*
 * A read-later item with a sequence number and item type. Its Widget property maps to the JSON
 * property Content.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget
{
    using Newtonsoft.Json;
    
    public class ReadLaterModel
    {
        [JsonProperty("Content")]
        public ReadLaterWidget Widget { get; set; }

        public int SequenceNumber { get; set; }

        public int ItemType { get; set; }
    }
}
