/*
 * Maps a tag selection to its view model, HTML-decoding the selection name and converting each tag
 * through an injected tag mapper. A null selection yields an empty view model rather than null.
 */
using System.Linq;
using System.Net;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Tags
{
    public class TagSelectionViewModelMapper : IViewModelMapper<TagSelection, TagSelectionViewModel>
    {
        private readonly IViewModelMapper<Tag, TagViewModel> _tagViewModelMapper;

        public TagSelectionViewModelMapper(IViewModelMapper<Tag, TagViewModel> tagViewModelMapper)
        {
            _tagViewModelMapper = tagViewModelMapper;
        }

        public TagSelectionViewModel MapToViewModel(TagSelection model)
        {
            if (model == null)
            {
                // Returns an empty, non-null object so that callers can read it without a null
                // check.
                return new TagSelectionViewModel();
            }

            return new TagSelectionViewModel
            {
                Name = WebUtility.HtmlDecode(model.Name),
                Tags = model.Tags.Select(_tagViewModelMapper.MapToViewModel).ToList()
            };
        }
    }
}
