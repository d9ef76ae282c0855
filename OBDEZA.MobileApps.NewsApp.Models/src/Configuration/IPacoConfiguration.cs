/*
 * Declares two background colors plus title and link text colors and fonts.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IPacoConfiguration
	{
		Color ContentViewBackgroundColor { get; }
		Color BackgroundColor { get; }

		Color TitleTextColor { get; }
		Font TitleTextFont { get; }

		Color LinkTextColor { get; }
		Font LinkTextFont { get; }

	}
}
