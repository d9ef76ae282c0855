/*
 * Loads the "my selection" article list by POSTing the tag ids stored in the local selection
 * settings instead of using the base controller's fetch. The fresh-fetch path and the
 * cache-invalidating path both go through PostTagIds, so they behave the same. With no stored tags
 * it returns an empty ArticleOverview without a network call.
 */
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
	public sealed class MySelectionLoadMoreContainerController : ArticleListLoadMoreContainerController
	{
		private readonly ICachedRestService<ArticleOverview> _cachedRestService;
		private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;

		public MySelectionLoadMoreContainerController(ICachedRestService<ArticleOverview> cachedRestService, IContainerAggregateService aggregateService, Mappers.IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper, IMyNewsSelectionSettings myNewsSelectionSettings)
         : base(cachedRestService, aggregateService, articleOverviewItemMapper)
		{
			_cachedRestService = cachedRestService;
			_myNewsSelectionSettings = myNewsSelectionSettings;
		}

		protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
		{
			return PostTagIds(apiParameter);
		}

		protected override Task<ArticleOverview> FetchData(string apiParameter, CancellationToken token = default)
		{
			return PostTagIds(apiParameter);
		}

		private Task<ArticleOverview> PostTagIds(string apiParameter)
		{
			// Null Tags gives null here, which the check below treats the same as an empty list.
			var tagIds = _myNewsSelectionSettings.Tags?.Select(t => t.Id);

			if (tagIds?.Any() != true)
			{
				return Task.FromResult(new ArticleOverview());
			}

			// The ids are sent as an anonymous object with a single tags property.
			return _cachedRestService.Post(CreateRequestUrl(apiParameter), new { tags = tagIds }, true, true);
		}
	}
}
