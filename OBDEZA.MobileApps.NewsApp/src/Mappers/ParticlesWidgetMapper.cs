/*
 * Maps a ParticlesWidget into a ParticlesWidgetViewModel. It reuses the base class helpers for
 * layout, numbering and the plus-slider flag, and adds the URL and request fields. Articles are
 * included only when the GDPR contract service reports the particles widget as approved; otherwise
 * the list is empty. Unlike the base MapToViewModel, it does not copy teaser label colors onto the
 * articles.
 */
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Components.GDPR;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    /// <summary>
    /// Implements a second IViewModelMapper next to the inherited one, so one instance maps both
    /// ArticleListWidget and ParticlesWidget; the MapToViewModel overload is picked by argument
    /// type.
    /// </summary>
    public class ParticlesWidgetMapper : ArticleListWidgetViewModelMapper, IViewModelMapper<ParticlesWidget, ParticlesWidgetViewModel>
    {
        private readonly IGDPRUserContractService _gdprUserContractService;

        public ParticlesWidgetMapper(
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper,
            IAppConfig appConfig,
            IGDPRUserContractService gdprUserContractService)
            : base(articleOverviewItemMapper, styleConfigurationMapper, appConfig)
        {
            _gdprUserContractService = gdprUserContractService;
        }

        public ParticlesWidgetViewModel MapToViewModel(ParticlesWidget model)
        {
            if (model == null)
                return null;

            // Layout and IsPlusTypeSlider are still computed from model.Articles when consent is
            // missing. Example: consent false and three articles, one with Top layout, give an
            // empty Articles list but a HorizontalImageTopSlider layout.
            return new ParticlesWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                ShowIntro = model.ShowIntro,
                Name = model.Name,
                Header = model.Header,
                LoadMoreUrl = model.LoadMoreUrl,
                PagingBehavior = model.PagingBehavior,
                LayoutType = MapLayoutType(model),
                Articles = _gdprUserContractService.ParticlesWidgetApproved ? model.Articles.Select(ArticleOverviewItemMapper.MapToViewModel).ToList() : new System.Collections.Generic.List<ArticleOverviewItemViewModel>(),
                ShowArticleNumbering = CheckShowNumbering(model),
                StyleConfiguration = StyleConfigurationMapper.MapToViewModel(model.StyleConfiguration),
                IsPlusTypeSlider = CheckIsPlus(model),
                Url = model.Url,
                RequestId = model.RequestId,
                RequestSource = model.RequestSource
            };
        }
    }
}
