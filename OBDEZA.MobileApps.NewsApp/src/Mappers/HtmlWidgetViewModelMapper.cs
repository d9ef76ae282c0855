/*
 * Copies an HtmlWidget's markup, link list, height settings and scrolling flag into an
 * HtmlWidgetViewModel, with the style configuration mapped by the injected style mapper. The
 * view-model types are written with the ViewModels qualifier, which resolves to
 * OBDEZA.MobileApps.NewsApp.ViewModels from this namespace.
 */
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class HtmlWidgetViewModelMapper : IViewModelMapper<HtmlWidget, ViewModels.HtmlWidgetViewModel>
    {
        private IViewModelMapper<ArticleListWidgetStyleConfiguration, ViewModels.ArticleListWidgetStyleConfigurationViewModel> _styleConfigurationMapper;

        public HtmlWidgetViewModelMapper(IViewModelMapper<ArticleListWidgetStyleConfiguration, ViewModels.ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper)
        {
            _styleConfigurationMapper = styleConfigurationMapper;
        }

        public ViewModels.HtmlWidgetViewModel MapToViewModel(HtmlWidget model)
        {
            // There is no null check, so a null model throws. All three height fields (pixels,
            // ratio, unit) are copied as they are, and no height is computed here.
            return new ViewModels.HtmlWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                Header = model.Header,
                Html = model.Html,
                LinksInHtml = model.LinksInHtml,
                HeightPixels = model.HeightPixels,
                HeightRatio = model.HeightRatio,
                HeightUnit = model.HeightUnit,
                ScrollingDisabled = model.ScrollingDisabled,
                StyleConfiguration = _styleConfigurationMapper.MapToViewModel(model.StyleConfiguration)
            };
        }
    }
}
