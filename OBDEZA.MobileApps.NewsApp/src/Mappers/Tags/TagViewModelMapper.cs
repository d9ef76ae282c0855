/*
 * Maps an API tag to its view model, copying id, URL, type and pre-selection flag and
 * HTML-decoding the name.
 */
using System.Net;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Tags
{
    public class TagViewModelMapper : IViewModelMapper<Tag, TagViewModel>
    {
        public TagViewModel MapToViewModel(Tag model)
        {
            // A null tag gives an empty TagViewModel, so mapping a list never produces null
            // elements here.
            if (model == null)
            {
                return new TagViewModel();
            }
            return new TagViewModel
            {
                Id = model.Id,
                LoadMoreUrl = model.LoadMoreUrl,
                Name = WebUtility.HtmlDecode(model.Name),
                Type = model.Type,
                IsPreSelected = model.IsPreSelected,
            };
        }
    }
}
