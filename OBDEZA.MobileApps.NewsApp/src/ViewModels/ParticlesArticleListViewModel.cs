/*
 * Holds a list of article items, which the constructor starts empty so it is not null until
 * replaced, together with the published widget definition id.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ParticlesArticleListViewModel : BaseViewModel
    {
        public ParticlesArticleListViewModel()
        {
            Articles = new List<ArticleOverviewItemViewModel>();
        }

        public List<ArticleOverviewItemViewModel> Articles { get; set; }

        public Guid PublishedWidgetDefinitionId { get; set; }
    }
}
