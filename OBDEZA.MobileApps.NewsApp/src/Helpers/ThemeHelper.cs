/*
 * Extension method that maps a Theme onto a new TagViewModel by copying its id, name, type and
 * preselection flag one to one.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    public static class ThemeHelper
    {
        public static TagViewModel ToTagViewModel(this Theme theme)
        {
            return new TagViewModel
            {
                Id = theme.Id,
                IsPreSelected = theme.IsPreselected,
                Name = theme.Name,
                Type = theme.Type
            };
        }
    }
}
