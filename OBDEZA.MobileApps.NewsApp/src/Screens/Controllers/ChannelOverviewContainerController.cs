/*
 * Page-overview controller for channel pages. All fetching and mapping is inherited from
 * BaseOverviewPageContainerController, and this class only supplies the services it needs and the
 * "/page/channel/" path.
 */
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.Services.Configuration;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ChannelOverviewContainerController : BaseOverviewPageContainerController
    {
        public ChannelOverviewContainerController (
            ICachedRestService<PageOverview> channelOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<List<Widget>, List<WidgetViewModel>> widgetViewModelMapper,
            IViewModelMapper<Metadata, MetadataViewModel> metadataViewModelMapper,
            ISettingsService settingsService) : base (channelOverviewService, aggregateService, widgetViewModelMapper, metadataViewModelMapper, settingsService)            
        {
        }

        /// <summary>
        /// The only member that differs from the base overview controller; it decides which page
        /// path channel requests use.
        /// </summary>
        protected override string PageOverviewUrl => "/page/channel/";
    }
}
