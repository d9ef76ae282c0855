/*
 * Stores and reads the user's personalised themes for a selector Guid. Saving several themes also
 * takes a published widget definition Guid and yields a PersonalisedArticleListWidgetViewModel.
 * Saving or deleting a single tag returns only a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Personalised
{
    public interface IPersonalisedService
    {
        Task<PersonalisedArticleListWidgetViewModel> SaveMultipleSelectedThemes(
            Guid selectorId, Guid publishedWidgetDefinitionId, List<Theme> selectedThemes);
        Task<bool> SaveSelectedTheme(Guid selectorId, TagViewModel tag);
        Task<bool> DeleteSelectedTheme(Guid selectorId, TagViewModel tag);

        Task<List<SelectedPersonalisedTheme>> FetchPersonalisedSelectedThemes();
    }
}
