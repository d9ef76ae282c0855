/*
 * Holds the newspaper identifier as a single compile-time constant.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public static class NewsPaper
	{
		public const string Id = "RENVOLIN";
	}
}
