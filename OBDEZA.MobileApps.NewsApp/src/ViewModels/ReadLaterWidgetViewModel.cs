/*
 * Widget data for the read-later list, typed as ReadLater, holding its article list widget, an
 * empty-state model, the edit-mode flag and the selected list id.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
	public class ReadLaterWidgetViewModel : WidgetViewModel
	{
		public ReadLaterWidgetViewModel() => WidgetType = WidgetType.ReadLater;

		public EmptyStateViewModel EmptyState { get; set; }

		public bool ShowEditMode { get; set; }

		public ArticleListWidgetViewModel ArticleListWidget { get; set; }

		public Guid SelectedReadLaterListId { get; set; }
	}
}
