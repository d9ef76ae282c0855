/*
 * Turns a widget style model made of hex color strings into a view model of parsed colors. For
 * each color whose hex string is null, a fallback is filled in from the page overview
 * configuration, from the count view configuration or as white. Both configuration sources come in
 * through the constructor and are read again on every MapToViewModel call, so any change to them
 * shows up in the next mapping. A null model is treated as a default-constructed one rather than
 * rejected.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class ArticleListWidgetStyleConfigurationViewModelMapper : IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel>
    {
        public ArticleListWidgetStyleConfigurationViewModelMapper(IPageOverviewConfiguration configuration, ICountViewConfiguration countViewConfiguration)
        {
            _configuration = configuration;
            _countViewConfiguration = countViewConfiguration;
        }

        private readonly IPageOverviewConfiguration _configuration;
        private readonly ICountViewConfiguration _countViewConfiguration;

        public ArticleListWidgetStyleConfigurationViewModel MapToViewModel(ArticleListWidgetStyleConfiguration model)
        {
            var widgetStyleConfiguration = new ArticleListWidgetStyleConfigurationViewModel();

            // Swapping a null model for a new instance lets every property read below go ahead,
            // and the result then follows whatever the default constructor leaves in each hex
            // property.
            if (model == null)
            {
                model = new ArticleListWidgetStyleConfiguration();
            }

            // Only a null hex string picks the fallback, so an empty or blank string is still
            // passed to ColorConverter.
            widgetStyleConfiguration.HeaderBackgroundColor = model.HeaderBackgroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.HeaderBackgroundColorHex)
                : _configuration.SectionHeaderBackgroundColor;

            widgetStyleConfiguration.HeaderForegroundColor = model.HeaderForegroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.HeaderForegroundColorHex)
                : _configuration.SectionHeaderTitleColor;

            // This uses the same title color fallback as the foreground color above, so with both
            // hex values null the two colors come out equal.
            widgetStyleConfiguration.HeaderConfigurationColor = model.HeaderConfigurationColorHex != null
                ? ColorConverter.ARGBFromHex(model.HeaderConfigurationColorHex)
                : _configuration.SectionHeaderTitleColor;

            widgetStyleConfiguration.WidgetBackgroundColor = model.WidgetBackgroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.WidgetBackgroundColorHex)
                : Colors.White;

            widgetStyleConfiguration.ItemBackgroundColor = model.ItemBackgroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.ItemBackgroundColorHex)
                : Colors.White;

            // Unlike the header colors, the base color falls back to the count view configuration
            // and not to the page overview configuration.
            widgetStyleConfiguration.BaseColor = model.BaseColorHex != null
                ? ColorConverter.ARGBFromHex(model.BaseColorHex)
                : _countViewConfiguration.BackgroundColor;

            // BulletColor reads the same BaseColorHex as BaseColor but falls back to null instead.
            // Without a hex value, BaseColor still gets the count view background while the bullet
            // gets no color at all.
            widgetStyleConfiguration.BulletColor = model.BaseColorHex != null ? ColorConverter.ARGBFromHex(model.BaseColorHex) : default(Color?);
            widgetStyleConfiguration.HeaderIconUrl = model.HeaderIconUrl;

            // The three load-more colors have no null check or fallback here, so their hex strings
            // go to ColorConverter exactly as they are.
            widgetStyleConfiguration.LoadMoreButtonBackgroundColor = ColorConverter.ARGBFromHex(model.LoadMoreButtonBackgroundColorHex);
            widgetStyleConfiguration.LoadMoreButtonForegroundColor = ColorConverter.ARGBFromHex(model.LoadMoreButtonForegroundColorHex);
            widgetStyleConfiguration.LoadMoreButtonBorderColor = ColorConverter.ARGBFromHex(model.LoadMoreButtonBorderColorHex);

            // The teaser label colors fall back to the configuration's default item label colors,
            // with background and foreground each taken from its own setting.
            widgetStyleConfiguration.TeaserLabelBackgroundColor = model.TeaserLabelBackgroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.TeaserLabelBackgroundColorHex)
                : _configuration.DefaultItemLabelBackgroundColor;

            widgetStyleConfiguration.TeaserLabelForegroundColor = model.TeaserLabelForegroundColorHex != null
                ? ColorConverter.ARGBFromHex(model.TeaserLabelForegroundColorHex)
                : _configuration.DefaultItemLabelColor;

            // The font is built at a fixed size of 12 and only when the name holds some
            // non-whitespace text; a name like "  " gives a null ItemFont.
            widgetStyleConfiguration.ItemFont = !string.IsNullOrWhiteSpace(model.ItemFont) ? new Font(model.ItemFont, 12) : null;



            return widgetStyleConfiguration;
        }
    }
}
