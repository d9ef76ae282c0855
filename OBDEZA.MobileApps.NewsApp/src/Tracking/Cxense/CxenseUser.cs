/*
 * Describes a user for JSON exchange, mapping Id, Type and SiteGroupIds to the lower camel-case
 * names id, type and siteGroupIds through Newtonsoft attributes.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Tracking.Cxense
{
	public class CxenseUser
	{
		[JsonProperty(PropertyName = "id")] public string Id { get; set; }

		[JsonProperty(PropertyName = "type")] public string Type { get; set; }

		[JsonProperty(PropertyName = "siteGroupIds")]
		public string[] SiteGroupIds { get; set; }
	}
}
