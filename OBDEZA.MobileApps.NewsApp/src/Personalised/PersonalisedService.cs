/*
 * Calls the personalised themes API, building each URL from the configured API version URL. Theme
 * choices become a PersonalisedRequest holding the selector ID, a widget definition ID (Guid.Empty
 * for single-tag calls) and a list of PersonalisedTag; that request is posted to, or deleted from,
 * /personalised/themes. /personalised/data is read to get the selected themes back. Only
 * SaveMultipleSelectedThemes catches exceptions, logging them and returning null. The single-tag
 * save and delete report success as a bool, and the fetch lets exceptions reach its caller.
 */
namespace OBDEZA.MobileApps.NewsApp.Personalised
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
    using OBDEZA.MobileApps.NewsApp.Mappers;
    using OBDEZA.MobileApps.NewsApp.ViewModels;
    using OBDEZA.MobileApps.Services.Network;
    using OBDEZA.MobileApps.Utilities.Configuration;
    using OBDEZA.MobileApps.Utilities.Diagnostics;

    public class PersonalisedService : IPersonalisedService
    {
        private const string PersonalisedThemesApiEndPoint = "/personalised/themes";
        private const string PersonalisedSelectedThemesApiEndPoint = "/personalised/data";
        private readonly IAppConfig _appConfig;
        /// <summary>
        /// There are three IRest clients, one for each response type: the widget, a raw string, and
        /// PersonalisedDataResponse.
        /// </summary>
        private readonly IRest<PersonalisedArticleListWidget> _restService;
        private readonly IRest<string> _selectedThemesService;
        private readonly IRest<PersonalisedDataResponse> _personalisedSelectedThemeService;
        private readonly IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> _viewModelMapper;

        public PersonalisedService(
            IAppConfig appConfig,
            IRest<PersonalisedArticleListWidget> restService,
            IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> viewModelMapper,
            IRest<string> selectedThemesService,
            IRest<PersonalisedDataResponse> personalisedSelectedThemeService)
        {
            _appConfig = appConfig;
            _restService = restService;
            _viewModelMapper = viewModelMapper;
            _selectedThemesService = selectedThemesService;
            _personalisedSelectedThemeService = personalisedSelectedThemeService;
        }

        public async Task<PersonalisedArticleListWidgetViewModel> SaveMultipleSelectedThemes(Guid selectorId, Guid publishedWidgetDefinitionId, List<Theme> selectedThemes)
        {
            try
            {
                // The request is built inside the try block, so an error while mapping the themes
                // is caught and logged like a network error. The response arrives as a
                // PersonalisedArticleListWidget and is then mapped to its view model.
                var apiResponse = await _restService.Post<PersonalisedRequest>(_appConfig.ApiVersionURL + PersonalisedThemesApiEndPoint, CreateRequestForThemeList(selectorId, publishedWidgetDefinitionId, selectedThemes)).ConfigureAwait(false);

                return _viewModelMapper.MapToViewModel(apiResponse);
            }
            catch (Exception exception)
            {
                Logger.Error(exception);

                // Null is the failure signal, so callers need to check for it.
                return null;
            }
        }

        public async Task<bool> SaveSelectedTheme(Guid selectorId, TagViewModel tag)
        {
            var request = CreateRequestForTagViewModel(selectorId, tag);
            var result = await _selectedThemesService.Post(_appConfig.ApiVersionURL + PersonalisedThemesApiEndPoint, request).ConfigureAwait(false);
            // Success means the response text contains OK anywhere. A null response, or any body
            // without that substring, gives false, and because Contains is case-sensitive here, a
            // lowercase ok would not count.
            return result != null && result.Contains("OK");
        }

        public async Task<bool> DeleteSelectedTheme(Guid selectorId, TagViewModel tag)
        {
            var request = CreateRequestForTagViewModel(selectorId, tag);
            // Uses the same request shape and OK check as SaveSelectedTheme, but sends it as a
            // delete to the same endpoint.
            var result = await _selectedThemesService.Delete(_appConfig.ApiVersionURL + PersonalisedThemesApiEndPoint, request).ConfigureAwait(false);
            return result != null && result.Contains("OK");
        }

        public async Task<List<SelectedPersonalisedTheme>> FetchPersonalisedSelectedThemes()
        {
            var response = await _personalisedSelectedThemeService.Get(_appConfig.ApiVersionURL + PersonalisedSelectedThemesApiEndPoint, true).ConfigureAwait(false);
            // Returns the PersonalisedThemes list from the response as it is. There is no
            // exception handling at this level.
            return response.PersonalisedThemes;
        }

        private PersonalisedRequest CreateRequestForThemeList(Guid selectorId, Guid publishedWidgetDefinitionId, List<Theme> selectedThemes)
        {
            return new PersonalisedRequest
            {
                SelectorId = selectorId,
                SelectedThemes = MapThemesToPersonalisedTags(selectedThemes),
                PublishedWidgetDefinitionId = publishedWidgetDefinitionId
            };
        }

        private PersonalisedRequest CreateRequestForTagViewModel(Guid selectorId, TagViewModel tag)
        {
            // Single-tag requests send Guid.Empty as the widget definition ID, together with a
            // one-item theme list.
            return new PersonalisedRequest
            {
                SelectorId = selectorId,
                SelectedThemes = MapTagToPersonalisedTags(tag),
                PublishedWidgetDefinitionId = Guid.Empty
            };
        }

        private List<PersonalisedTag> MapThemesToPersonalisedTags(List<Theme> themes)
        {
            // Copies the Id, Name and Type of each theme, keeping their order. A null themes list
            // makes Select throw ArgumentNullException, which SaveMultipleSelectedThemes catches
            // and logs.
            return themes.Select(x => new PersonalisedTag { Id = x.Id, Name = x.Name, Type = x.Type }).ToList();
        }

        private List<PersonalisedTag> MapTagToPersonalisedTags(TagViewModel tag)
        {
            // Wraps the single tag in a new list. A null tag throws NullReferenceException here,
            // outside any try block in the calling methods.
            return new List<PersonalisedTag> { new PersonalisedTag { Type = tag.Type, Id = tag.Id, Name = tag.Name } };
        }
    }
}
