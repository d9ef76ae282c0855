/*
 * Base for API clients: holds a required app configuration and forms request paths by appending a
 * suffix to ApiBaseURL with no separator added.
 */
using OBDEZA.MobileApps.Utilities.Configuration;
using System;

namespace OBDEZA.MobileApps.Services.TripleA.Clients
{
	public abstract class ApiClient
	{
		protected readonly IAppConfig _appConfig;

		public ApiClient(IAppConfig appConfig)
		{
			_appConfig = appConfig ?? throw new ArgumentNullException(nameof(appConfig));
		}

		protected string GetRequestPath(string pathSuffix = "")
		{
			return $"{_appConfig.ApiBaseURL}{pathSuffix}";
		}
	}
}
