/*
 * Session token with its ttl value, which Json.NET reads as a DateTimeOffset.
 */
using Newtonsoft.Json;
using System;

namespace OBDEZA.MobileApps.Services.TripleA.Models
{
	public class TripleASession
	{
		[JsonProperty("token")]
		public string Token { get; set; }

		[JsonProperty("ttl")]
		public DateTimeOffset Ttl { get; set; }
	}
}
