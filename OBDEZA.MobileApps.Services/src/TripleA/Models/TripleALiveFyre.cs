/*
 * JSON model holding the token from the response's livefyre object.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.TripleA.Models
{
	public class TripleALiveFyre
	{
		[JsonProperty("token")]
		public string Token { get; set; }
	}
}
