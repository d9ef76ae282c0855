/*
 * Keeps the user's personalised tag selection in a local cache entry in step with the remote
 * personalised service. Adding or removing a tag first calls the service, then rewrites the cached
 * list under CacheKey and marks the selector so NeedsRefreshWidget reports it once. Lookups and
 * consolidation read that cached list to set each tag's IsPreSelected flag. When the tab bar is on
 * and an account is logged in, FetchAndUpdateSelectedTags pushes locally stored tags to the
 * service and then replaces the cache with the server's list. Service and cache failures are
 * logged as warnings rather than thrown.
 */
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.Personalised;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Managers
{
	public class TagManager : ITagManager
	{
		private readonly ICache _cache;
		private readonly IPersonalisedService _personalisedService;
		private readonly IAuthenticationController _authenticationController;
		private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;
		private readonly ITagOverviewLayoutConfiguration _tagOverviewLayoutConfiguration;
		/// <summary>
		/// Selectors whose tag selection changed since their widget last asked; NeedsRefreshWidget
		/// consumes each id once.
		/// </summary>
		private readonly HashSet<Guid> _widgetsToRefresh;

		/// <summary>
		/// Cache key for the list of SelectedPersonalisedTheme entries that every method here reads
		/// or writes.
		/// </summary>
		public const string CacheKey = "TagManager.Tags.personalisedSelected";

		public TagManager(ICache cache,
			IPersonalisedService personalisedService,
			IAuthenticationController authenticationController,
			IMyNewsSelectionSettings myNewsSelectionSettings,
			ITagOverviewLayoutConfiguration tagOverviewLayoutConfiguration)
		{
			_cache = cache;
			_personalisedService = personalisedService;
			_authenticationController = authenticationController;
			_myNewsSelectionSettings = myNewsSelectionSettings;
			_tagOverviewLayoutConfiguration = tagOverviewLayoutConfiguration;
			_widgetsToRefresh = new HashSet<Guid>();
		}

		public async Task AddOrUpdateTagToSelectorCache(TagViewModel tag, Guid selectorId)
		{
			try
			{
				tag.IsPreSelected = true;
				// SaveTag only logs a false result from the service, so the cache below is still
				// updated even when the POST fails.
				await SaveTag(selectorId, tag).ConfigureAwait(false);
				List<SelectedPersonalisedTheme> selectedTags = await GetCachedTags().ConfigureAwait(false);
				// Matching compares the theme Guid's default string form (lowercase with hyphens)
				// with tag.Id by ordinal equality and ignores the selector, so a theme already
				// cached under any selector is not added twice.
				if (selectedTags.FirstOrDefault(x => x.ThemeId.ToString() == tag.Id) is null)
				{
					// new Guid throws when tag.Id is not a valid Guid string; the catch below logs
					// it and the cache is left unchanged.
					selectedTags.Add(new SelectedPersonalisedTheme(selectorId, new Guid(tag.Id)));
				}
				await _cache.Insert(CacheKey, selectedTags).ConfigureAwait(false);
				_widgetsToRefresh.Add(selectorId);
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, $"TagManager.AddOrUpdateTagToSelectorCache(tag: {tag}, selectorId: {selectorId})");
			}
		}

		public async Task RemoveTagFromSelectorCache(TagViewModel tag, Guid selectorId)
		{
			try
			{
				tag.IsPreSelected = false;
				await DeleteTag(selectorId, tag).ConfigureAwait(false);
				List<SelectedPersonalisedTheme> selectedTags = await GetCachedTags().ConfigureAwait(false);
				// Removes every entry with this theme id, whatever selector it was stored under.
				selectedTags.RemoveAll(t => t.ThemeId.ToString() == tag.Id);
				await _cache.Insert(CacheKey, selectedTags).ConfigureAwait(false);
				_widgetsToRefresh.Add(selectorId);
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, $"TagManager.RemoveTagFromSelectorCache(tag: {tag}, selectorId: {selectorId})");
			}
		}

		public async Task<bool> GetSelectionStateForSelectorCache(TagViewModel tag)
		{
			if (tag is null)
			{
				return false;
			}

			try
			{
				List<SelectedPersonalisedTheme> selectedTags = await GetCachedTags().ConfigureAwait(false);

				// True when any cached entry's theme id string equals tag.Id; an empty cache
				// yields false.
				return selectedTags?.FirstOrDefault(x => x.ThemeId.ToString() == tag.Id) != null;
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, $"TagManager.GetSelectionStateForSelectorCache(tag: {tag}");
			}

			return tag.IsPreSelected; // fallback if cache fails
		}

		public async Task<TagViewModel> ConsolidateTagWithCache(TagViewModel tag)
		{
			try
			{
				tag.IsPreSelected = await GetSelectionStateForSelectorCache(tag).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, $"TagManager.ConsolidateTagWithCache(tag: {tag})");
			}

			return tag;
		}

		public async Task<List<TagViewModel>> ConsolidateTagsWithCache(List<TagViewModel> tags)
		{
			try
			{
				// Each tag awaits its own lookup, so the cache is read once per tag, one after
				// another.
				foreach (TagViewModel tag in tags)
				{
					tag.IsPreSelected = await GetSelectionStateForSelectorCache(tag).ConfigureAwait(false);
				}

				return tags;
			}
			catch (Exception ex)
			{
				// A null list fails at the loop and is returned as null.
				Logger.Warning(ex, $"TagManager.ConsolidateTagsWithCache(tags: {tags})");
				return tags;
			}
		}

		public bool NeedsRefreshWidget(Guid selectorId)
		{
			// Reading the flag clears it: for a selector marked by an add, the first call returns
			// true and the next returns false until another change.
			if (!_widgetsToRefresh.Contains(selectorId))
			{
				return false;
			}
			_widgetsToRefresh.Remove(selectorId);
			return true;
		}

		public async Task FetchAndUpdateSelectedTags()
		{
			try
			{
				if (TabBarConfig.TabBarEnabled && _authenticationController.IsAccountLoggedIn)
				{
					// Local tags are migrated first so the server list fetched next already
					// contains them; if migration throws, the fetch and cache write are skipped.
					await MigrateLocalTags().ConfigureAwait(false);
					List<SelectedPersonalisedTheme> tags = await _personalisedService.FetchPersonalisedSelectedThemes().ConfigureAwait(false);
					await _cache.Insert(CacheKey, tags).ConfigureAwait(false);
				}
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, "TagManager.FetchAndUpdateSelectedTags failed.");
			}
		}

		private async Task MigrateLocalTags()
		{
			// Migration runs only when there are local tags and the add-to-selection button is
			// enabled.
			if (_myNewsSelectionSettings.Tags.Count > 0 && _tagOverviewLayoutConfiguration.EnableAddToMySelectionButton)
			{
				var localTags = _myNewsSelectionSettings.Tags.Select(x => new Theme { Id = x.Id, Type = "PersonalisedTag", Name = x.Name }).ToList();
				// Both Guid arguments are passed as Guid.Empty; each local tag is sent with the
				// type "PersonalisedTag".
				await _personalisedService.SaveMultipleSelectedThemes(Guid.Empty, Guid.Empty, localTags).ConfigureAwait(false);
				// Local tags are cleared only after the save returns, so a save that throws keeps
				// them for the next attempt.
				_myNewsSelectionSettings.Tags = new List<TagViewModel>();
			}
		}

		private async Task SaveTag(Guid selectorId, TagViewModel tag)
		{
			if (!await _personalisedService.SaveSelectedTheme(selectorId, tag).ConfigureAwait(false))
			{
				Logger.Warning($"POST with tag {tag.Id} for selector {selectorId} to API failed.");
			}
		}

		private async Task DeleteTag(Guid selectorId, TagViewModel tag)
		{
			if (!await _personalisedService.DeleteSelectedTheme(selectorId, tag).ConfigureAwait(false))
			{
				Logger.Warning($"DELETE with tag {tag.Id} for selector {selectorId} to API failed.");
			}
		}

		private async Task<List<SelectedPersonalisedTheme>> GetCachedTags()
		{
			try
			{
				// A missing entry and a failed read both give an empty list, so callers never
				// receive null.
				return await _cache.GetOrDefault<List<SelectedPersonalisedTheme>>(CacheKey)
					   .ConfigureAwait(false) ?? new List<SelectedPersonalisedTheme>();
			}
			catch (Exception ex)
			{
				Logger.Warning(ex, "TagManager.GetCachedTags(cacheKey: TagManager.Tags.personalisedSelected");
				return new List<SelectedPersonalisedTheme>();
			}
		}
	}
}
