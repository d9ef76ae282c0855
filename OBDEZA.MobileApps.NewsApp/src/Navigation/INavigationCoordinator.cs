/*
 * Covers menu-driven navigation: OnNavigationChanged takes a sender and the chosen menu item in
 * event-handler form, and NavigationChanged notifies subscribers with NavigationChangedEventArgs.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Events;
using MenuItemViewModel = OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu.MenuItemViewModel;

namespace OBDEZA.MobileApps.NewsApp.Navigation
{
    public interface INavigationCoordinator
    {
        event EventHandler<NavigationChangedEventArgs> NavigationChanged;

        void OnNavigationChanged(object sender, MenuItemViewModel selectedMenuItem);
    }
}
