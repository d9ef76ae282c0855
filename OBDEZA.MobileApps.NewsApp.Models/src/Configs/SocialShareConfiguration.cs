/*
 * Implements ISocialShareConfiguration with a single constant: share buttons are white on every
 * read.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class SocialShareConfiguration : ISocialShareConfiguration
	{
		public Color ButtonColor => Colors.White;
	}
}
