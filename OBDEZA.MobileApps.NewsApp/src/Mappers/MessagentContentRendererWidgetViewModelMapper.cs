/*
 * Converts a content-renderer widget model into its view model. The header, HTML, links, height
 * and scrolling fields are copied as they are. Only the style configuration is converted, through
 * an injected style-configuration mapper, so this class depends on that mapper being supplied at
 * construction.
 */
namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    using Models.Widgets;
    using ViewModels;

    public class MessagentContentRendererWidgetViewModelMapper : IViewModelMapper<MessagentContentRendererWidget, MessagentContentRendererWidgetViewModel>
    {
        /// <summary>
        /// The style mapper is set once in the constructor and used for the nested
        /// StyleConfiguration on every call.
        /// </summary>
        private readonly IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> _styleConfigMapper;

        public MessagentContentRendererWidgetViewModelMapper(IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigMapper)
        {
            _styleConfigMapper = styleConfigMapper;
        }

        public MessagentContentRendererWidgetViewModel MapToViewModel(MessagentContentRendererWidget model)
        {
            return new MessagentContentRendererWidgetViewModel()
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                Header = model.Header,
                Html = model.Html,
                LinksInHtml = model.LinksInHtml,
                HeightRatio = model.HeightRatio,
                HeightUnit = model.HeightUnit,
                HeightPixels = model.HeightPixels,
                ScrollingDisabled = model.ScrollingDisabled,
                ShouldRedirect = model.ShouldRedirect,
                StyleConfiguration = _styleConfigMapper.MapToViewModel(model.StyleConfiguration)
            };
        }
    }
}
