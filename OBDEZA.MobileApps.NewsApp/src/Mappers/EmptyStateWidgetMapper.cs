/*
 * Converts an EmptyState into an EmptyStateViewModel. The hex color strings become ARGB values
 * through ColorConverter, and the style configuration is delegated to the injected style mapper.
 */
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class EmptyStateWidgetMapper : IViewModelMapper<EmptyState, EmptyStateViewModel>
    {
        private readonly IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> _styleConfigMapper;

        public EmptyStateWidgetMapper(
            IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigMapper)
        {
            _styleConfigMapper = styleConfigMapper;
        }

        public EmptyStateViewModel MapToViewModel(EmptyState model)
        {
            // A null model yields null rather than throwing.
            if (model == null)
                return null;

            // Both colors go through the same converter, and how a null or malformed hex string is
            // handled is left to ColorConverter.ARGBFromHex.
            return new EmptyStateViewModel
            {
                SelectorId = model.SelectorId,
                Header = model.Header,
                Labels = model.Labels,
                BackgroundColor = ColorConverter.ARGBFromHex(model.BackgroundColor),
                ForegroundColor = ColorConverter.ARGBFromHex(model.ForegroundColor),
                StyleConfiguration = _styleConfigMapper.MapToViewModel(model.StyleConfiguration)
            };
        }
    }
}
