/*
 * Maps an API image to its view model, HTML-decoding the caption and credit and copying the id and
 * image URL unchanged.
 */
using System.Net;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Images
{
    public class ImageViewModelMapper : IViewModelMapper<Image, ImageViewModel>
    {
        public ImageViewModel MapToViewModel(Image image)
        {
            return new ImageViewModel
            {
                Caption = WebUtility.HtmlDecode(image.Caption),
                Credit = WebUtility.HtmlDecode(image.Credit),
                Id = image.Id,
                ImageUrl = image.ImageUrl
            };
        }
    }
}
