/*
 * Contract for a tag selection cache keyed by selector id. It adds, updates or removes tags, reads
 * a tag's selection state, merges tags with cached data, flags widgets needing refresh and
 * refetches selected tags.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Managers
{
    public interface ITagManager
    {
        Task AddOrUpdateTagToSelectorCache(TagViewModel tag, Guid selectorId);

        Task RemoveTagFromSelectorCache(TagViewModel tag, Guid selectorId);

        Task<bool> GetSelectionStateForSelectorCache(TagViewModel tag);

        Task<TagViewModel> ConsolidateTagWithCache(TagViewModel tag);

        Task<List<TagViewModel>> ConsolidateTagsWithCache(List<TagViewModel> tags);

        bool NeedsRefreshWidget(Guid selectorId);

        Task FetchAndUpdateSelectedTags();
    }
}
