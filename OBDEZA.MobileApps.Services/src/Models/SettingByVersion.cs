/*
 * Pairs a flag with a version string, read by Newtonsoft.Json from the "isenabled" and "version"
 * keys, and formats both for logging or display.
 */
using OBDEZA.MobileApps.Services.Parsers;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Models
{
    public class SettingByVersion
    {
        [JsonProperty("isenabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; }

        public override string ToString()
        {
            return string.Format("IsEnabled: {0} -- Version: {1}", this.IsEnabled, this.Version);
        }
    }
}
