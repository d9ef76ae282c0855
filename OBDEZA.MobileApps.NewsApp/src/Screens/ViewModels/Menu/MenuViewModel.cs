/*
 * Holds one menu's items and its last-modified date; the list starts empty, so items can be added
 * without a null check.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu
{
    public class MenuViewModel : BaseViewModel
    {
        public MenuViewModel()
        {
            MenuItems = new List<MenuItemViewModel>();
        }

        public List<MenuItemViewModel> MenuItems { get; set; }

        public DateTime LastModifiedDate { get; set; }
    }
}
