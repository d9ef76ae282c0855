/*
 * Event data carrying the menu item view model that became selected, fixed at construction.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class NavigationChangedEventArgs : EventArgs
    {
        public NavigationChangedEventArgs(MenuItemViewModel menuItem)
        {
            SelectedMenuItem = menuItem;
        }

        public MenuItemViewModel SelectedMenuItem { get; }
    }
}
