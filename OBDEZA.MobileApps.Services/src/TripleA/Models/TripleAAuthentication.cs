/*
 * JSON model of a TripleA login or refresh response: granted scopes, a Livefyre token holder, the
 * session and the user profile.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.TripleA.Models
{
	public class TripleAAuthentication
	{
		[JsonProperty("scopes")]
		public string[] Scopes { get; set; }

		[JsonProperty("livefyre")]
		public TripleALiveFyre Livefyre { get; set; }

		[JsonProperty("session")]
		public TripleASession Session { get; set; }

		[JsonProperty("user")]
		public TripleAUser User { get; set; }
	}
}
