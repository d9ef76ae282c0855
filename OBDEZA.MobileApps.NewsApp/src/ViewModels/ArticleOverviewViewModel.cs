/*
 * Holds the content of an article overview page: article items, tags, paging behaviour, a
 * load-more URL, metadata, a selector map from names to Guids, and a tracking data layer.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleOverviewViewModel : BaseViewModel, IDataLayerViewModel
    {
        public ArticleOverviewViewModel() : base()
        {
            // Both lists start empty. DataLayer, Metadata and AvailableSelectors stay null until a
            // caller sets them.
            Articles = new List<ArticleOverviewItemViewModel>();
            Tags = new List<TagViewModel>();
        }

        public Guid PublishedWidgetDefinitionId { get; set; }
        public List<ArticleOverviewItemViewModel> Articles { get; set; }
        public List<TagViewModel> Tags { get; set; }
        public ArticleListWidgetPagingBehavior PagingBehavior { get; set; }
        public string LoadMoreUrl { get; set; }
        public MetadataViewModel Metadata { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }
    }
}
