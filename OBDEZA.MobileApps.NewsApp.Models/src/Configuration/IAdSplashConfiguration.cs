/*
 * Supplies one background color for the ad splash screen.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IAdSplashConfiguration
	{
		Color BackgroundColor { get; }
	}
}
