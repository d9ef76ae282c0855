/*
 * Contract generic over the image type: it is initialised from a menu, returns each item's icon by
 * position, and signals when new icons have downloaded.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;

namespace OBDEZA.MobileApps.NewsApp.Menu
{
    public interface IBottomMenuIconService<TImage>
    {
        event EventHandler NewIconsDownloaded;

        void Init(MenuViewModel menuViewModel);

        TImage GetIcon(MenuItemViewModel menuItem, int position);
    }
}
