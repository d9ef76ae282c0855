/*
 * An article list widget typed as Particles, with its articles started as an empty list, plus
 * request details: URL, request id, request source and page type, all plain settable values.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ParticlesWidgetViewModel : ArticleListWidgetViewModel
    {
        public ParticlesWidgetViewModel()
        {
            Articles = new List<ArticleOverviewItemViewModel>();
            WidgetType = WidgetType.Particles;
        }
        public string Url { get; set; }
        public Guid RequestId { get; set; }
        public string RequestSource { get; set; }
        public string PageType { get; set; }
    }
}
