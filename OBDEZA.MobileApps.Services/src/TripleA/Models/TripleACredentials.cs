/*
 * Login request body, serialized with lower-case email and password keys.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.TripleA.Models
{
	public class TripleACredentials
	{
		[JsonProperty("email")]
		public string Email { get; set; }
		[JsonProperty("password")]
		public string Password { get; set; }
	}
}
