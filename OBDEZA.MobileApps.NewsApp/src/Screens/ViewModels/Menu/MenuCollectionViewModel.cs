using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu
{
    /// <summary>
    /// Menus start empty rather than null, so lookups by device type need no null check.
    /// </summary>
    public class MenuCollectionViewModel : BaseViewModel
    {
        public MenuCollectionViewModel()
        {
            Menus = new Dictionary<string, MenuViewModel>();
        }

        /// <summary>
        /// Gets or sets the name of the devicetype and the menu that is maches that device
        /// </summary>
        public Dictionary<string, MenuViewModel> Menus { get; set; }
    }
}
