/*
 * Maps a URL widget, the widget type that displays a web address, to its view model. It copies the
 * id, header, URL and resize flag, and converts the style configuration through an injected
 * mapper.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class UrlWidgetViewModelMapper : IViewModelMapper<UrlWidget, UrlWidgetViewModel>
    {
        /// <summary>
        /// Supplied through the constructor and used only for the nested StyleConfiguration.
        /// </summary>
        private readonly IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> _styleConfigurationMapper;

        public UrlWidgetViewModelMapper(IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper)
        {
            _styleConfigurationMapper = styleConfigurationMapper;
        }

        public UrlWidgetViewModel MapToViewModel(UrlWidget model)
        {
            return new UrlWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                Header = model.Header,
                Url = model.Url,
                ResizeAfterReload = model.ResizeAfterReload,
                StyleConfiguration = _styleConfigurationMapper.MapToViewModel(model.StyleConfiguration)
            };
        }
    }
}
