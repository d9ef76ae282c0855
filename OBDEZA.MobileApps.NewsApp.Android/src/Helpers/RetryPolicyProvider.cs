/*
 * Extends the shared HTTP retry policy with Java and Android network exceptions. These are IO,
 * no-response, protocol and socket errors, added with Or to the builder the base class passes in,
 * so failures from the platform network stack also trigger retries.
 */
using System;
using System.Net.Http;
using Java.IO;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Network;
using Org.Apache.Http;
using Polly;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class RetryPolicyProvider : BaseRetryPolicyProvider
	{
		public RetryPolicyProvider(IHttpRequestTracker requestTracker, Lazy<IAuthenticationService> authenticationService)
			: base(requestTracker, authenticationService)
		{
		}

		protected override PolicyBuilder GetPlatformRetryPolicyBuilder(PolicyBuilder builder) {
			return builder
						.Or<IOException>()
						.Or<NoHttpResponseException>()
						.Or<Java.Net.ProtocolException>()
						.Or<Java.Net.SocketException>()
						;
		}
	}
}
