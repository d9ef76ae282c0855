/*
 * Holds the base address for web sources as one constant.
 */
namespace OBDEZA.MobileApps.NewsApp
{
	public static class WebSourcesConfig
	{
		public const string WebSourcesUrl = "http://2.dailynewscdn.example";
	}
}
