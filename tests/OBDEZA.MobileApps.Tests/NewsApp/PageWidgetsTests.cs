/*
 * Parses a page's JSON through DefaultJsonParser with WidgetListConverter into a WidgetMapping,
 * then maps its widgets to view models with WidgetViewModelMapper. The mapper is built only with
 * the sub-mappers for the widget types this page holds, and the test checks type, order and the
 * fields each mapper sets.
 */
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Mappers.Articles;
using OBDEZA.MobileApps.NewsApp.Mappers.Images;
using OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using Xunit;

namespace OBDEZA.MobileApps.Tests.NewsApp
{
    public class PageWidgetsTests
    {
        /// <summary>
        /// Four widgets: an article list, one with an unknown type name that is expected to be left
        /// out, one whose Type is given as the number 1 and is expected to come out as Html, and a
        /// banner; "&amp;amp;" in a title is expected decoded.
        /// </summary>
        private const string PageJson = @"{ ""Widgets"": [
            { ""Type"": ""ArticleListWidget"", ""Header"": ""Nieuws"", ""LayoutType"": ""Vertical"",
              ""Articles"": [ { ""ArticleId"": ""a1"", ""Title"": ""Rain &amp; wind"", ""Layout"": ""Behind"" },
                              { ""ArticleId"": ""a2"", ""Title"": ""Sun"", ""Layout"": ""Left"" } ] },
            { ""Type"": ""ThisTypeDoesNotExist"", ""Html"": ""<p>x</p>"" },
            { ""Type"": 1, ""Header"": ""Weather"", ""Html"": ""<p>12°</p>"", ""HeightUnit"": ""FullScreen"" },
            { ""Type"": ""BannerWidget"", ""ImageUrl"": ""https://img/b.png"", ""ImageAspectRatio"": 2.5 } ] }";

        [Fact]
        public void PageJsonBecomesTheViewModelsOfItsKnownWidgetsInOrder()
        {
            var styleMapper = new ArticleListWidgetStyleConfigurationViewModelMapper(new PageOverviewConfiguration(), new CountViewConfiguration());
            var articleListMapper = new ArticleListWidgetViewModelMapper(
                new ArticleOverviewItemViewModelMapper(new ImageViewModelMapper()), styleMapper, new AppConfig());
            // Null goes in every constructor slot for widget types the page does not contain.
            var mapper = new WidgetViewModelMapper(new HtmlWidgetViewModelMapper(styleMapper), null, articleListMapper, null, null, null, null,
                new BannerWidgetViewModelMapper(), null, null, null, null, null, null, null, null);

            var page = new DefaultJsonParser().ParseJson<WidgetMapping>(PageJson, new WidgetListConverter());
            var viewModels = mapper.MapToViewModel(page.Widgets);

            // Three view models for four widgets: the unknown one is dropped and the rest keep
            // their page order.
            Assert.Equal(new[] { WidgetType.ArticleList, WidgetType.Html, WidgetType.Banner }, viewModels.Select(vm => vm.WidgetType));
            var articleList = Assert.IsType<ArticleListWidgetViewModel>(viewModels[0]);
            Assert.Equal(new[] { "Rain & wind", "Sun" }, articleList.Articles.Select(a => a.Title));
            // Layout names map to item styles: "Behind" to FullImage, "Left" to LeftImageAlign.
            Assert.Equal(new[] { ArticleListItemStyle.FullImage, ArticleListItemStyle.LeftImageAlign }, articleList.Articles.Select(a => a.Layout));
            Assert.Equal(WidgetHeightUnit.FullScreen, Assert.IsType<HtmlWidgetViewModel>(viewModels[1]).HeightUnit);
            // The JSON number 2.5 arrives as a float aspect ratio.
            Assert.Equal(2.5f, Assert.IsType<BannerWidgetViewModel>(viewModels[2]).ImageAspectRatio);
        }
    }
}
