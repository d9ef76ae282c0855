/*
 * Collection of menus whose list is created empty by the constructor.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Models
{
    public class MenuCollection
    {
        public MenuCollection()
        {
            Menus = new List<Menu>();
        }
        public List<Menu> Menus { get; set; }
    }
}
