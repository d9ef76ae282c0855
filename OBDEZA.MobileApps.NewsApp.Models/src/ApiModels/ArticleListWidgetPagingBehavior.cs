namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	/// <summary>
	/// None is 0, so an unset value means no paging. Add new members at the end to keep existing
	/// numbers stable.
	/// </summary>
	public enum ArticleListWidgetPagingBehavior
	{
		None,
		Manual,
		InfiniteScrolling,

		// Other names the code uses for the values above.
		LoadMore = Manual,
		InfiniteScroll = InfiniteScrolling
	};
}
