/*
 * Wraps a list of Theme objects, with no logic of its own.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public class ThemeSearchResult
    {
        public List<Theme> Themes { get; set; }
    }
}
