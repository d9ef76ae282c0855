/*
 * Read-later widget state: an empty-state description, an edit-mode flag, the article list content
 * to show, and the ID of the selected read-later list.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget
{
    using System;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;

    public class ReadLaterWidget : Widget
    {
        public EmptyState EmptyState { get; set; }

        public bool ShowEditMode { get; set; }

        public ArticleListWidget ArticleListWidgetContent { get; set; }

        public Guid SelectedReadLaterListId { get; set; }
    }
}
