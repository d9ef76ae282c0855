/*
 * Exposes one read-only API key string.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IAppCenterConfiguration
	{		
		string ApiKey { get; }
	}
}
