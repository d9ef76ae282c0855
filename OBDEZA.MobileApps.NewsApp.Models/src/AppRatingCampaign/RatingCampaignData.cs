/*
 * Carries the answers and free text of an app-rating form with OS and app version strings.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.AppRatingCampaign
{
	public class RatingCampaignData
	{
		public string[] CheckedFields { get; set; }
		public string Feedback { get; set; }
		public string Os { get; set; }
		public string OsVersion { get; set; }
		public string AppVersion { get; set; }
	}
}
