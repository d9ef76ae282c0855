/*
 * Page-overview controller for the extra page: it inherits all fetching, mapping, ad and load-more
 * behaviour from BaseOverviewPageContainerController and only supplies its endpoint.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ExtraPageOverviewContainerController : BaseOverviewPageContainerController
    {
        public ExtraPageOverviewContainerController(ICachedRestService<PageOverview> pageOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<List<Widget>, List<WidgetViewModel>> widgetViewModelMapper,
            IViewModelMapper<Metadata, MetadataViewModel> metadataViewModelMapper,
            ISettingsService settingsService) : base(pageOverviewService, aggregateService,
            widgetViewModelMapper, metadataViewModelMapper, settingsService)
        {
        }

        /// <summary>
        /// Becomes ApiMethod through the base class, so both normal fetches and cache refreshes
        /// request this path.
        /// </summary>
        protected override string PageOverviewUrl => "/page/extrapage";
    }
}
