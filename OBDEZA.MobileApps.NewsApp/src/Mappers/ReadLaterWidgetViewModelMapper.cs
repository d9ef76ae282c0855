/*
 * Builds a ReadLaterWidgetViewModel from the widget's id, edit-mode flag and selected list id. It
 * then fills in the nested article list and the empty state only when the widget carries them,
 * using an injected mapper for each.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class ReadLaterWidgetViewModelMapper : ArticleListWidgetViewModelMapper, IViewModelMapper<ReadLaterWidget, ReadLaterWidgetViewModel>
    {
        /// <summary>
        /// The class derives from ArticleListWidgetViewModelMapper, but the nested list goes
        /// through this injected mapper, not the inherited MapToViewModel. The injected instance
        /// therefore decides that list's layout and colors.
        /// </summary>
        private readonly IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> _articleListMapper;
        private readonly IViewModelMapper<EmptyState, EmptyStateViewModel> _emptyStateMapper;
        public ReadLaterWidgetViewModelMapper(
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper,
            IViewModelMapper<EmptyState, EmptyStateViewModel> emptyStateMapper,
            IAppConfig appConfig,
            IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> articleListMapper)
            : base(articleOverviewItemMapper, styleConfigurationMapper, appConfig)
        {
            _articleListMapper = articleListMapper;
            _emptyStateMapper = emptyStateMapper;
        }

        public ReadLaterWidgetViewModel MapToViewModel(ReadLaterWidget model)
        {
            if (model == null)
                return null;

            var result = new ReadLaterWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                ShowEditMode = model.ShowEditMode,
                SelectedReadLaterListId = model.SelectedReadLaterListId
            };
            // Both nested parts are optional and independent: either, both or neither may be set.
            // A missing part is not assigned and stays at the view model's default.
            if (model.ArticleListWidgetContent != null)
            {
                result.ArticleListWidget = _articleListMapper.MapToViewModel(model.ArticleListWidgetContent);
            }
            if (model.EmptyState != null)
            {
                result.EmptyState = _emptyStateMapper.MapToViewModel(model.EmptyState);
            }
            return result;

        }
    }
}
