/*
 * Declares fonts and colors for the news selection screen: explanation, category titles and items,
 * save button, action icons, snackbar and more-info panel, plus an image aspect ratio.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IMyNewsSelectionConfiguration
	{
		Font SelectionExplanationFont { get; }
		Font CategoryTitleFont { get; }
		Font CategoryItemFont { get; }
		Font SaveButtonFont { get; }
		Font MoreInfoFont { get; }

		Color BackgroundColor { get; }
		Color SelectionExplanationColor { get; }

		Color SearchInputBackgroundColor { get; }

		Color CategoryTitleColor { get; }

		Color CategoryItemColor { get; }
		Color CategoryItemSeperatorColor { get; }

		Color SaveButtonBackgroundColor { get; }
		Color SaveButtonTextColor { get; }

		Color ActionIconsBackgroundColor { get; }

		Color SnackbarBackgroundColor { get; }

		Color MoreInfoTextColor { get; }
		Color MoreInfoBackgroundColor { get; }
		Color MoreInfoAccentColor { get; }

		/// <summary>
		/// ImageAspectRatio is the only float member, with no range stated here.
		/// </summary>
		float ImageAspectRatio { get; }
	}
}
