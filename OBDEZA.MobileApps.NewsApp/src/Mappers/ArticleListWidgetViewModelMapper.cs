/*
 * Builds an ArticleListWidgetViewModel from an ArticleListWidget. Plain fields are copied, each
 * article goes through the injected article-item mapper and the style configuration through the
 * style mapper. Layout, numbering and the plus-slider flag are derived from the widget and the app
 * configuration. After the view model is built, every mapped article takes its teaser label colors
 * from the mapped style configuration. The derivation helpers are protected or static so that
 * derived mappers in this document, such as ParticlesWidgetMapper and
 * ReadLaterWidgetViewModelMapper, can reuse them.
 */
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class ArticleListWidgetViewModelMapper : IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel>
    {
        /// <summary>
        /// Protected so derived mappers use the same collaborators; all three are set once in the
        /// constructor.
        /// </summary>
        protected IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> ArticleOverviewItemMapper;
        protected IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel>StyleConfigurationMapper;
        protected IAppConfig AppConfig;

        public ArticleListWidgetViewModelMapper(
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper,
            IAppConfig appConfig
        ) {
            ArticleOverviewItemMapper = articleOverviewItemMapper;
            StyleConfigurationMapper = styleConfigurationMapper;
            AppConfig = appConfig;
        }

        public ArticleListWidgetViewModel MapToViewModel(ArticleListWidget model)
        {
            // Null in gives null out. A non-null widget needs a non-null Articles list, because
            // Select and Any are called on it directly here and in the helpers.
            if (model == null)
                return null;

            var result = new ArticleListWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                ShowIntro = model.ShowIntro,
                Name = model.Name,
                Header = model.Header,
                LoadMoreUrl = model.LoadMoreUrl,
                PagingBehavior = model.PagingBehavior,
                LayoutType = MapLayoutType(model),
                Articles = model.Articles.Select(ArticleOverviewItemMapper.MapToViewModel).ToList(),
                ShowArticleNumbering = CheckShowNumbering(model),
                StyleConfiguration = StyleConfigurationMapper.MapToViewModel(model.StyleConfiguration),
                IsPlusTypeSlider = CheckIsPlus(model)
            };

            // Runs after the initializer because it reads the already-mapped StyleConfiguration,
            // which must be non-null whenever there are articles. These colors overwrite whatever
            // the article mapper set on each item.
            result.Articles.ForEach(x =>
            {
                x.TeaserBackgroundColor = result.StyleConfiguration.TeaserLabelBackgroundColor;
                x.TeaserForegroundColor = result.StyleConfiguration.TeaserLabelForegroundColor;
            });

            return result;
        }

        protected ArticleListViewModelLayoutType MapLayoutType(ArticleListWidget model)
        {
            // Example: HorizontalImageTopSlider with three articles, ShowIntro false and one
            // article whose Layout is Top gives HorizontalImageTopSlider; the same widget with no
            // Top article gives HorizontalImageBehindSlider.
            switch (model.LayoutType)
            {
                case ArticleListLayoutType.HorizontalImageTopSlider:
                    if (model.Articles.Count > 0)
                    {
                        // Intro plus IsRENVOLIN always wins; otherwise any Top-layout article keeps the
                        // image on top, and with none the image sits behind the text.
                        if (model.ShowIntro && AppConfig.IsRENVOLIN)
                        {
                            return ArticleListViewModelLayoutType.HorizontalImageTopFullWidthSlider;
                        }
                        else if (model.Articles.Any(t => t.Layout == ArticleLayout.Top))
                        {
                            return ArticleListViewModelLayoutType.HorizontalImageTopSlider;
                        }
                        else
                        {
                            return ArticleListViewModelLayoutType.HorizontalImageBehindSlider;
                        }
                    }
                    // An empty slider falls back to the image-top variant without looking at the
                    // intro or the config.
                    return ArticleListViewModelLayoutType.HorizontalImageTopSlider;
                case ArticleListLayoutType.VerticalDotted:
                    return ArticleListViewModelLayoutType.Tiled;
                // Every other API layout, including values not listed, maps to Vertical.
                default:
                    return ArticleListViewModelLayoutType.Vertical;
            }
        }

        /// <summary>
        /// Recomputes the layout through MapLayoutType, so only the plain image-top slider can be a
        /// plus slider; the full-width and image-behind variants give false even when an article is
        /// plus. Example: two articles, one IsPlus and one with Top layout, no intro, gives true.
        /// </summary>
        protected bool CheckIsPlus(ArticleListWidget model)
        {
            if (MapLayoutType(model) == ArticleListViewModelLayoutType.HorizontalImageTopSlider)
            {
                return model.Articles.Any(article => article.IsPlus);
            }
            return false;
        }

        /// <summary>
        /// Numbering is suppressed whenever an intro is shown. The method is static, so it needs no
        /// mapper instance.
        /// </summary>
        public static bool CheckShowNumbering(ArticleListWidget model)
        {
            return !model.ShowIntro && model.ShowArticleNumbering;
        }
    }
}
