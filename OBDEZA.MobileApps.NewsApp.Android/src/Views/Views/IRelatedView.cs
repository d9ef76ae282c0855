/*
 * Contract for a related-article view: a click event, the related article and a UI update.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public interface IRelatedView
	{
		event EventHandler<RelatedClickEventArgs>? RelatedClickHandler;

		ArticleOverviewItemViewModel RelatedArticle { get; set; }

		void UpdateUI();
	}
}
