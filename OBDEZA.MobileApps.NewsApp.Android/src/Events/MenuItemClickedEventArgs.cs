/*
 * Immutable event data for a menu click, pairing the clicked menu item view model with the
 * IsBottom flag supplied by the raiser.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class MenuItemClickedEventArgs : EventArgs
    {
        public MenuItemViewModel MenuItem { get; }

        public bool IsBottom { get; }

        public MenuItemClickedEventArgs(MenuItemViewModel menuItem, bool isBottom)
        {
            MenuItem = menuItem;
            IsBottom = isBottom;
        }
    }
}
