/*
 * Copies a banner widget's identifier, image, link, aspect ratio and hyperlink information into a
 * new view model one field at a time, with no conversion.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class BannerWidgetViewModelMapper : IViewModelMapper<BannerWidget, BannerWidgetViewModel>
    {
        /// <summary>
        /// The model is read without a null check, so it has to be non-null.
        /// </summary>
        public BannerWidgetViewModel MapToViewModel(BannerWidget model)
        {
            return new BannerWidgetViewModel()
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                ImageUrl = model.ImageUrl,
                LinkUrl = model.LinkUrl,
                ImageAspectRatio = model.ImageAspectRatio,
                HyperlinkInformation = model.HyperlinkInformation
            };
        }
    }
}
