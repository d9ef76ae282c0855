/*
 * Data holder for a briefing: an id, its list of items, and icon and background image URLs with
 * the icon's aspect ratio.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing
{
	public class BriefingCollection
	{
		public BriefingCollection()
		{
			// Initialised so a new collection has an empty list rather than null.
			BriefingItems = new List<BriefingItem>();
		}

		public string Id { get; set; }
		public List<BriefingItem> BriefingItems { get; set; }
		public string IconUrl { get; set; }
		public string BackgroundImageUrl { get; set; }
		public double IconRatio { get; set; }
	}
}
