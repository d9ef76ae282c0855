/*
 * Holds theme search results, which start as an empty list so Themes is not null until replaced,
 * plus a string-keyed data layer dictionary.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ThemeSearchViewModel : BaseViewModel
    {
        public List<Theme> Themes { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }

        public ThemeSearchViewModel()
        {
            Themes = new List<Theme>();
        }
    }
}
