/*
 * Holds the display data for one article in an image pager: the article, the list it belongs to,
 * its position, the numbering flag, the position background, and the layout and widget type. The
 * constructor sets these once and they cannot change afterwards. The five tracking properties
 * below start at their defaults and callers can set them later. ArticleCount reads AllArticles on
 * every access, so it follows later changes to the list that was passed in.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class ArticleImagePagerViewModel : BaseViewModel
	{
		public ArticleOverviewItemViewModel Article { get; }

		public List<ArticleOverviewItemViewModel> AllArticles { get; }

		public bool ShowArticleNumbering { get; }

		public int Position { get; }

		/// <summary>
		/// Not cached, so adding to or removing from the shared list changes the result. A null
		/// list passed to the constructor makes this throw.
		/// </summary>
		public int ArticleCount => this.AllArticles.Count;

		public Color PositionBackground { get; }

		public ArticleListViewModelLayoutType LayoutType { get; }

		public WidgetType WidgetType { get; }


		/// <summary>
		/// Unlike the properties above, these stay at their defaults (an empty Guid and null
		/// strings) until a caller assigns them.
		/// </summary>
		public System.Guid ParticlesRequestId { get; set; }

		public string ParticlesSource { get; set; }

		public string PageType { get; set; }

		public string PersonalisedCategory { get; set; }

		public string PersonalisedCampaignCode { get; set; }

		public ArticleImagePagerViewModel(ArticleOverviewItemViewModel article, List<ArticleOverviewItemViewModel> allArticles, int position, bool showArticleNumbering, Color positionBackground, ArticleListViewModelLayoutType layoutType, WidgetType widgetType)
		{
			this.Article = article;
			this.AllArticles = allArticles;
			this.Position = position;
			this.ShowArticleNumbering = showArticleNumbering;
			this.PositionBackground = positionBackground;
			this.LayoutType = layoutType;
			this.WidgetType = widgetType;
		}
	}
}
