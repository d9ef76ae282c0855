/*
 * Declares the font and colors for the Bel20 layout, including colors for neutral, positive and
 * negative percentage change.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IBel20LayoutConfiguration
	{
		Font TextFont { get; }
		Color TextColor { get; }
		Color HighlightTextColor { get; }
		Color BottomBackgroundColor { get; }
		Color PercentageNeutralChange { get; }
		Color PercentagePositiveChange { get; }
		Color PercentageNegativeChange { get; }
		Color PercentageChangeTextColor { get; }
	}
}
