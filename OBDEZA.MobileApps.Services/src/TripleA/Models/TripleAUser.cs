/*
 * User profile from the authentication response; the service builds the account from Uid, Email
 * and Displayname.
 */
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.TripleA.Models
{
	public class TripleAUser
	{
		[JsonProperty("id")]
		public long Id { get; set; }
		[JsonProperty("uid")]
		public string Uid { get; set; }
		[JsonProperty("email")]
		public string Email { get; set; }
		[JsonProperty("displayname")]
		public string Displayname { get; set; }
		[JsonProperty("avatar_uri")]
		public string AvatarUri { get; set; }
	}
}
