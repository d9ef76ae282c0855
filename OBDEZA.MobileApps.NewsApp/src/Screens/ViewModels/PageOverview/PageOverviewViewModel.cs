/*
 * Holds a page's widgets and metadata and derives a flat ArticleList from the widgets. Assigning
 * Widgets rebuilds ArticleList at once. Adding to or removing from the widget list in place does
 * not update ArticleList until GenerateArticleList is called.
 */
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview
{
    public class PageOverviewViewModel : BaseViewModel, IDataLayerViewModel
    {
        private List<WidgetViewModel> _widgets;

        public PageOverviewViewModel()
        {
            // Going through the property here means ArticleList starts as an empty list, not null.
            Widgets = new List<WidgetViewModel>();
        }

        public MetadataViewModel Metadata { get; set; }

        public List<WidgetViewModel> Widgets
        {
            get
            {
                return _widgets;
            }
            set
            { 
                _widgets = value;
                // Assigning null makes GenerateArticleList throw when it iterates the widgets.
                GenerateArticleList();
            }
        }

        public IDictionary<String, String> DataLayer { get; set; }

        public List<ArticleOverviewItemViewModel> ArticleList { get; set; }

        /// <summary>
        /// Collects articles in widget order. Widgets of other types contribute nothing.
        /// </summary>
        public void GenerateArticleList()
        {
            var list = new List<ArticleOverviewItemViewModel>();
            foreach (var widget in Widgets)
            {
                switch (widget.WidgetType)
                {
                    case WidgetType.ArticleList:
                        var articleListWidget = widget as ArticleListWidgetViewModel;
                        // A widget typed ArticleList but not an ArticleListWidgetViewModel is
                        // skipped. Video and HorizontalImageTopSlider layouts are left out as
                        // well.
                        if (articleListWidget != null && articleListWidget.LayoutType != ArticleListViewModelLayoutType.Video && articleListWidget.LayoutType != ArticleListViewModelLayoutType.HorizontalImageTopSlider)
                        {
                            list.AddRange(articleListWidget.Articles);
                        }
                        break;
                    case WidgetType.Breaking:
                        var breaking = widget as BreakingWidgetViewModel;
                        if (breaking != null)
                        {
                            // In the Announcement phase the main article is left out, while the
                            // remaining breaking articles are still added.
                            if(breaking.Phase != BreakingWidgetPhase.Announcement)
                            {
                                list.Add(breaking.MainArticle);
                            }
                            list.AddRange(breaking.Articles);
                        }
                        break;
                    default:
                        break;
                }
            }
            // Replaces the previous list rather than appending to it.
            ArticleList = list;
        }
    }

    public class MetadataViewModel {
        public string BackgroundColor { get; set; }
        public string StatusbarColor { get; set; }
        public SectionViewModel Section { get; set; }
        public List<TagViewModel> Tags { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
    }
}
