/*
 * Relays menu selection changes as NavigationChanged events. It wraps the selected menu item in
 * event args and passes the original sender through, and nothing is raised when no handler is
 * attached.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;

namespace OBDEZA.MobileApps.NewsApp.Navigation
{
	public class NavigationCoordinator : INavigationCoordinator
	{
		public event EventHandler<NavigationChangedEventArgs> NavigationChanged;

		public void OnNavigationChanged(object sender, MenuItemViewModel selectedMenuItem)
		{
			NavigationChanged?.Invoke(sender, new NavigationChangedEventArgs(selectedMenuItem));
		}
	}
}
