/*
 * Maps a single site identifier to the JSON property name siteId via Newtonsoft attributes.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Tracking.Cxense
{
	public class CxenseLoginModel
	{
		[JsonProperty(PropertyName = "siteId")] public string SiteId { get; set; }
	}
}
