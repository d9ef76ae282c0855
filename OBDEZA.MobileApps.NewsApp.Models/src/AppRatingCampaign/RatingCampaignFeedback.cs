/*
 * Pairs a context string with the RatingCampaignData it describes.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.AppRatingCampaign
{
	public class RatingCampaignFeedback
	{
		public string Context { get; set; }
		public RatingCampaignData Data { get; set; }
	}
}
