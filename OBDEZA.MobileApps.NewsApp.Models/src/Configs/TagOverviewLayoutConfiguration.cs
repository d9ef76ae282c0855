/*
 * Sets the tag overview header styling in the constructor. The add-to-selection button is switched
 * off, and the personalised theme text uses font size 12, stored as a float.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class TagOverviewLayoutConfiguration : ITagOverviewLayoutConfiguration
	{
		public TagOverviewLayoutConfiguration()
		{
			EnableAddToMySelectionButton = false;
			PersonalisedThemeTextFontSize = 12;
			HeaderBackgroundColor = Colors.White;
		}

		public Color AddToMySelectionButtonColor { get; }

		public bool EnableAddToMySelectionButton { get; }

		public float PersonalisedThemeTextFontSize { get; }

		public Color HeaderBackgroundColor { get; }
	}
}
