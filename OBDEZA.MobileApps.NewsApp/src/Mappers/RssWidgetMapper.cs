/*
 * Maps an RssWidget to an RssWidgetViewModel. The style configuration goes through the injected
 * mapper, and MapItem converts each item field by field into the screen-level RssItem type,
 * keeping item order.
 */
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class RssWidgetMapper : IViewModelMapper<RssWidget, RssWidgetViewModel>
    {
        private IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> _styleConfigurationMapper;

        public RssWidgetMapper(IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper)
        {
            _styleConfigurationMapper = styleConfigurationMapper;
        }

        public RssWidgetViewModel MapToViewModel(RssWidget model)
        {
            // There are no null checks: a null model or a null Items list throws, while an empty
            // Items list gives an empty view-model list.
            return new RssWidgetViewModel
            {
                Header = model.Header,
                StyleConfiguration = _styleConfigurationMapper.MapToViewModel(model.StyleConfiguration),
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                Items = model.Items.Select(MapItem).ToList()
            };
        }

        /// <summary>
        /// Two classes share the name RssItem, so both are written with their namespace. The
        /// parameter is the widget-side type and the result is the screen view-model type.
        /// </summary>
        private Screens.ViewModels.RssItem MapItem(NewsApp.Widgets.RssItem item)
        {
            return new Screens.ViewModels.RssItem
            {
                Text = item.Text,
                Url = item.Url,
                Title = item.Title,
                ImageUrl = item.ImageUrl,
                PublicationDate = item.PublicationDate
            };
        }
    }
}
