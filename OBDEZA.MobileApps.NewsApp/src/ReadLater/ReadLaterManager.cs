/*
 * Tracks which articles a subscribed user has saved to read later, keeping the ids in a hash set
 * mirrored to the cache and refreshing both the widget data and the id list through container
 * controllers. The constructor subscribes to both controllers' DataLoaded events. The widget load
 * is forwarded as ReadLaterLoaded, and the id-list load replaces the saved set, writes it to the
 * cache and completes any waiting GetArticleIdsAsync call. Initialize loads the cached ids so they
 * can be used before the server answers. Adding or removing an article updates the set at once,
 * sends the change through the article detail controller, tracks an event, raises
 * ArticleSavedOrDeleted and marks data as changed for NeedsRefreshWidget. Every public action does
 * nothing unless ReadLaterAllowed holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ReadLater;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.ReadLater
{
	public class ReadLaterManager : IReadLaterManager
	{
		private const string ReadLaterArticleCodesCacheKey = "ReadLaterArticleCodesCache";

		private readonly ICache _cache;
		private readonly ReadLaterContainerController _readLaterContainer;
		private readonly ReadLaterArticleIdListContainerController _readLaterCodeContainer;
		private readonly ArticleDetailContainerController _articleDetailContainer;
		private readonly IAuthenticationController _authController;
		private readonly IEventTracker _eventTracker;
		private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
		/// <summary>
		/// Set by any local add or remove and cleared when NeedsRefreshWidget reads it; server
		/// loads do not set it.
		/// </summary>
		private bool _didDataChange;
		private HashSet<string> _savedArticleIds;
		/// <summary>
		/// Non-null only while a GetArticleIdsAsync call is waiting for the id list; the id-list
		/// DataLoaded handler completes it.
		/// </summary>
		private TaskCompletionSource<List<string>> _getArticlesCS;

		public event EventHandler<ReadLaterWidgetViewModel> ReadLaterLoaded;
		public event EventHandler<ReadLaterArticleSavedDeleted> ArticleSavedOrDeleted;

		/// <summary>
		/// Read later needs both the tab bar and a subscribed user; being logged in alone is not
		/// enough.
		/// </summary>
		public bool ReadLaterAllowed => TabBarConfig.TabBarEnabled && _authController.IsUserSubscribed;

		public ReadLaterManager
		(
			ICache cache,
			ReadLaterContainerController readLaterContainer,
			ArticleDetailContainerController articleDetailContainer,
			ReadLaterArticleIdListContainerController readLaterCodeContainer,
			IAuthenticationController authController,
			IEventTracker eventTracker,
			NewsAppEventDataLayerFactory dataLayerFactory
		)
		{
			_cache = cache;
			_readLaterContainer = readLaterContainer;
			_articleDetailContainer = articleDetailContainer;
			_readLaterCodeContainer = readLaterCodeContainer;
			_authController = authController;
			_eventTracker = eventTracker;
			_dataLayerFactory = dataLayerFactory;

			_readLaterContainer.DataLoaded += ReadLaterContainerOnDataLoaded;
			_readLaterCodeContainer.DataLoaded += ReadLaterArticleIdListContainerOnDataLoaded;
			_savedArticleIds = new HashSet<string>();
		}

		private void ReadLaterContainerOnDataLoaded(object sender, Events.DataLoadedEventArgs<ReadLaterWidgetViewModel> dataLoadedEventArgs)
		{
			if (dataLoadedEventArgs.Data == null)
			{
				return;
			}

			var id = dataLoadedEventArgs.Data.SelectedReadLaterListId.ToString();
			// A load with no ArticleListWidget is still forwarded; only the log text differs.
			Logger.Log(LoggerLevel.Debug, dataLoadedEventArgs.Data.ArticleListWidget == null ? $"ReadLaterManager data null for id:{id}" : $"ReadLaterManager data loaded for id:{id}");
			ReadLaterLoaded?.Invoke(this, dataLoadedEventArgs.Data);
		}

		private void ReadLaterArticleIdListContainerOnDataLoaded(object sender, Events.DataLoadedEventArgs<ReadLaterArticleIdListViewModel> e)
		{
			if (e.Data == null)
			{
				// A null result completes the waiter with null so GetArticleIdsAsync does not wait
				// forever.
				_getArticlesCS?.SetResult(null);
				return;
			}

			// The server list replaces the local set entirely, dropping local edits that are not
			// yet reflected there.
			_savedArticleIds = new HashSet<string>(e.Data.ArticleIds);
			// The cache write is not awaited, so the handler returns before it finishes.
			_cache.Insert(ReadLaterArticleCodesCacheKey, _savedArticleIds);
			_getArticlesCS?.SetResult(e.Data.ArticleIds);
		}

		public async Task Initialize()
		{
			try
			{
				// A cache miss gives an empty set; on an exception the set created by the
				// constructor is kept.
				_savedArticleIds = await _cache.GetOrDefault<HashSet<string>>(ReadLaterArticleCodesCacheKey) ?? new HashSet<string>();
			}
			catch (Exception ex)
			{
				Logger.Log(LoggerLevel.Debug, $"Error initialize read later: {ex.Message}");
			}
		}

		public void GetServerData(string id)
		{
			if (!ReadLaterAllowed)
			{
				return;
			}
			// Reloads the widget for this list id; the result arrives later through
			// ReadLaterLoaded.
			_readLaterContainer.InvalidateCacheAndReload(id, default, default);
			Logger.Log(LoggerLevel.Debug, $"ReadLaterManager load data for id:{id}");
		}

		public void GetArticleIds()
		{
			if (!ReadLaterAllowed)
			{
				return;
			}

			_readLaterCodeContainer.InvalidateCacheAndReload(default, default(CancellationToken));
		}

		public async Task GetArticleIdsAsync(CancellationToken token = default)
		{
			// Only one wait runs at a time: a second call made while one is pending returns at
			// once without waiting for the ids.
			if (!ReadLaterAllowed || _getArticlesCS != null)
			{
				return;
			}

			_getArticlesCS = new TaskCompletionSource<List<string>>();
			GetArticleIds();

			// The token is checked only once, after the reload has started, so cancelling does not
			// stop the reload itself.
			if (token.IsCancellationRequested)
			{
				_getArticlesCS.SetCanceled();
				_getArticlesCS = null;
				return;
			}

			try
			{
				await _getArticlesCS.Task;
			}
			finally
			{
				// Clearing in finally lets the next call start a new wait even if the awaited task
				// faulted or was cancelled.
				_getArticlesCS = null;
			}
		}

		public void AddArticle(ArticleOverviewItemViewModel article, Action actionAfterAdd)
		{
			if (article == null || !ReadLaterAllowed)
			{
				return;
			}

			// Tracking happens before the list changes, and ArticleSavedOrDeleted is raised with a
			// null sender.
			_eventTracker.Track(_dataLayerFactory.CreateReadLaterArticleDetailMenuAdd(article));
			AddArticleToList(article);
			actionAfterAdd?.Invoke();
			ArticleSavedOrDeleted?.Invoke(null, new ReadLaterArticleSavedDeleted(article.ArticleId, true));
		}

		public void RemoveArticle(ArticleOverviewItemViewModel article, Action actionAfterRemove)
		{
			if (article == null || !ReadLaterAllowed)
			{
				return;
			}

			_eventTracker.Track(_dataLayerFactory.CreateReadLaterArticleDetailMenuDelete(article));
			RemoveArticleFromList(article);
			actionAfterRemove?.Invoke();
			ArticleSavedOrDeleted?.Invoke(null, new ReadLaterArticleSavedDeleted(article.ArticleId, false));
		}

		public void EditArticle(ArticleOverviewItemViewModel article, Action actionAfterEdit)
		{
			if (article == null || !ReadLaterAllowed)
			{
				return;
			}

			// Editing removes the article without tracking it and without raising
			// ArticleSavedOrDeleted.
			RemoveArticleFromList(article);
			actionAfterEdit?.Invoke();
		}

		public bool IsArticleSaved(string articleId)
		{
			// Enumerable.Contains with a comparer scans every id, so 'AB12' matches a saved
			// 'ab12'.
			return _savedArticleIds.Contains(articleId, StringComparer.OrdinalIgnoreCase);
		}

		public bool NeedsRefreshWidget()
		{
			if (!_didDataChange)
			{
				return false;
			}

			_didDataChange = false;

			return true;
		}

		private void AddArticleIdToCache(string articleId)
		{
			_savedArticleIds.Add(articleId);
			_didDataChange = true;
		}

		private void RemoveArticleIdFromCache(string articleId)
		{
			_savedArticleIds.Remove(articleId);
			_didDataChange = true;
		}

		private void AddArticleToList(ArticleOverviewItemViewModel article)
		{
			// Articles with a null or blank id are skipped, so neither the set nor the server is
			// touched.
			if (string.IsNullOrWhiteSpace(article?.ArticleId))
			{
				return;
			}
			AddArticleIdToCache(article.ArticleId);
			// The local set is updated before the post is sent and is not rolled back here.
			_articleDetailContainer.PostArticle(article);
		}

		private void RemoveArticleFromList(ArticleOverviewItemViewModel article)
		{
			if (string.IsNullOrWhiteSpace(article?.ArticleId))
			{
				return;
			}

			RemoveArticleIdFromCache(article.ArticleId);
			_articleDetailContainer.DeleteArticle(article.ArticleId);
		}
	}
}
