/*
 * Maps page metadata into its view model, copying colours and available selectors and converting
 * the section and tag list through private helpers. A null metadata object maps to null. Each
 * helper also returns null for missing input, so callers must expect null Section and Tags.
 */
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Metadata
{
    using Metadata = OBDEZA.MobileApps.NewsApp.Models.ApiModels.Metadata;

    public class MetadataViewModelMapper : IViewModelMapper<Metadata, MetadataViewModel>
    {
        public MetadataViewModel MapToViewModel(Metadata metadata)
        {
            if (metadata == null)
            {
                return null;
            }

			return new MetadataViewModel
			{
				BackgroundColor = metadata.BackgroundColor,
				StatusbarColor = metadata.StatusbarColor,
				Section = MapSectionMetadata(metadata.Section),
				Tags = MapTagMetadata(metadata.Tags),
                AvailableSelectors = metadata.AvailableSelectors
			};
        }

        /// <summary>
        /// Builds a section view model from id and name, or returns null when no section is
        /// present.
        /// </summary>
        private SectionViewModel MapSectionMetadata(Section section)
        {
            if(section != null)
            {
                return new SectionViewModel
                {
                    Id = section.Id,
                    Name = section.Name
                };
            }

            return null;
        }

        private List<TagViewModel> MapTagMetadata(List<Tag> tags)
        {
            // An empty tag list is treated like a missing one: a list with zero tags yields null,
            // not an empty list.
            if (tags != null && tags.Any())
            {
                // Tag names are copied as they are here, without HTML decoding.
                return tags.Select(tag => new TagViewModel
                {
                    Id = tag.Id,
                    Name = tag.Name,
                    LoadMoreUrl = tag.LoadMoreUrl,
                    IsPreSelected = tag.IsPreSelected
                }).ToList();
            }

            return null;
        }
    }
}
