/*
 * Copies an AdWidget's ad settings into an AdWidgetViewModel, storing the slot and unit ids under
 * shorter names and turning each format dimension into an AdSize.
 */
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using Models = OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class AdWidgetViewModelMapper : IViewModelMapper<AdWidget, AdWidgetViewModel>
    {
        public AdWidgetViewModel MapToViewModel(AdWidget model)
        {
            // A null model throws here, but a null AdvertisementFormatDimensions gives an empty
            // AdSizes list; dimensions 320x50 and 300x250 give two AdSize entries in that order.
            return new AdWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                IsFluid = model.IsFluid,
                CustomTemplateIds = model.CustomTemplateIds,
                AdvertisementType = model.AdvertisementType,
                AdSizes = model.AdvertisementFormatDimensions?.Select(a => new Models.ViewModels.AdSize(a.Width, a.Height)).ToList() ?? new System.Collections.Generic.List<Models.ViewModels.AdSize>(),
                Slot = model.AdvertisementSlotId,
                AdUnitId = model.AdvertisementUnitId,
            };
        }
    }
}
