using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    /// <summary>
    /// A group of themes. Clone copies the themes too, so changing a clone's themes leaves the
    /// original as it was.
    /// </summary>
    public class Category : ICloneable
    {
        public List<Theme> Themes { get; set; }

        public object Clone()
        {
            return new Category { Themes = Themes?.Select(theme => theme.ShallowCopy()).ToList() };
        }
    }
}
