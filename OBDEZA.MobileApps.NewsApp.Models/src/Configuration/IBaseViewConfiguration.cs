/*
 * Declares shared base-view colors plus a flag that reverses the menu.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IBaseViewConfiguration
	{
		Color BackgroundColor { get; }
		Color OverlayViewBackgroundColor { get; }
		Color HeaderViewBackgroundColor { get; }
		Color ConnectivityViewTextColor { get; }
		Color NavigationBarTintColor { get; }
		Color SplashBackgroundColor { get; }
		/// <summary>
		/// MenuReversed is the only member here that is not a color.
		/// </summary>
		bool MenuReversed { get; }
	}
}
