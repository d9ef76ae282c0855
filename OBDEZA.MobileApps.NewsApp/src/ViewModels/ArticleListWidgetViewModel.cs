/*
 * Describes an article list widget: its name, header, articles, layout, paging behaviour,
 * numbering and intro flags, and styling. It satisfies IStyleableHeaderWidget through Header and
 * StyleConfiguration, and the personalised widget view model wraps one instance of it.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleListWidgetViewModel : WidgetViewModel, IStyleableHeaderWidget
    {
        public ArticleListWidgetViewModel()
        {
            // Articles starts as an empty list rather than null, so it can be enumerated or added
            // to before data arrives. StyleConfiguration stays null until set.
            Articles = new List<ArticleOverviewItemViewModel>();
            WidgetType = WidgetType.ArticleList;
        }

        public string Name { get; set; }
        public string Header { get; set; }
        public string LoadMoreUrl { get; set; }
        public ArticleListWidgetPagingBehavior PagingBehavior { get; set; }
        public List<ArticleOverviewItemViewModel> Articles { get; set; }
        public ArticleListViewModelLayoutType LayoutType { get; set; }
        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration{ get; set; }
        public bool ShowArticleNumbering { get; set; }
        public bool ShowIntro { get; set; }
        public bool IsPlusTypeSlider { get; set; }
        public int LoadMoreSection { get; set; }
        public System.Guid SelectorId { get; set; }
    }
}
