/*
 * Declares the background and the current-page and from-page label styling for a page counter.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface ICountViewConfiguration
	{
		Color BackgroundColor { get; }

		Font CurrentPageLabelFont { get; }
		Color CurrentPageLabelColor { get; }

		Font FromPageLabelFont { get; }
		Color FromPageLabelColor { get; }
	}
}
