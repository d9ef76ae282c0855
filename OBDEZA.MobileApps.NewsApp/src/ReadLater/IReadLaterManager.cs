/*
 * Read-later list management: Initialize, loading saved article ids, fetching server data for one
 * id, checking whether an id is saved, and adding, editing or removing articles, each with an
 * Action callback. ReadLaterLoaded hands out the widget view model, and ArticleSavedOrDeleted
 * reports list changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.ReadLater
{
    public interface IReadLaterManager
    {
        bool ReadLaterAllowed { get; }

        event EventHandler<ReadLaterWidgetViewModel> ReadLaterLoaded;
        event EventHandler<ReadLaterArticleSavedDeleted> ArticleSavedOrDeleted;

        Task Initialize();

        void GetArticleIds();

        /// <summary>
        /// Asynchronous form of GetArticleIds; the default token is CancellationToken.None, which
        /// never cancels.
        /// </summary>
        Task GetArticleIdsAsync(CancellationToken token = default);

        void GetServerData(string id);

        void AddArticle(ArticleOverviewItemViewModel article, Action actionAfterAdd);

        void EditArticle(ArticleOverviewItemViewModel article, Action actionAfterEdit);

        void RemoveArticle(ArticleOverviewItemViewModel article, Action actionAfterRemove);

        bool IsArticleSaved(string id);

        bool NeedsRefreshWidget();
    }
}
