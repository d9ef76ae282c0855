/*
 * Loads articles for the reader's chosen news tags by posting the tag ids, and handles paging and
 * the tag selector. Fetch and refresh both go through PostTagsAndReturnArticles over a plain IRest
 * client rather than the cached service, so a refresh is just another POST. ToViewModel maps the
 * response, and UpdateMySelectionOverview then appends further pages to the current Data. A
 * one-shot flag, set by ShowTagSelectorNextTime and read by ShouldShowTagSelector, forces the
 * selector open once.
 */
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class MySelectionOverviewContainerController : BaseContainerController<ArticleOverview,
        ArticleOverviewViewModel>
    {
        private readonly IRest<ArticleOverview> _restService;
        private readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;
        private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;
        /// <summary>
        /// One-shot request to show the tag selector; it is cleared by the call that consumes it.
        /// </summary>
        bool _showTagSelectorNextTime;

        public MySelectionOverviewContainerController(
            IRest<ArticleOverview> restService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IMyNewsSelectionSettings myNewsSelectionSettings) : base(aggregateService)
        {
            _restService = restService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
            _myNewsSelectionSettings = myNewsSelectionSettings;
        }

        protected override string ApiMethod => "news/tags";

        protected override Task<ArticleOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return PostTagsAndReturnArticles(CreateRequestUrl(apiParameter));
        }

        protected override Task<ArticleOverview> FetchData(string apiParameter, System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            return PostTagsAndReturnArticles(CreateRequestUrl(apiParameter));
        }

        protected override ArticleOverviewViewModel ToViewModel(ArticleOverview data)
        {
            var articleOverviewViewModel = new ArticleOverviewViewModel
            {
                Articles = (data.Articles ?? Enumerable.Empty<ArticleOverviewItem>()).Select(article => _articleOverviewItemMapper.MapToViewModel(article)).ToList(),
                PagingBehavior = data.PagingBehavior,
                LoadMoreUrl = data.LoadMoreUrl,
                AvailableSelectors = data.AvailableSelectors
            };

            if (data.DataLayer != null)
            {
                articleOverviewViewModel.DataLayer = new System.Collections.Generic.Dictionary<string, string>(data.DataLayer);
            }

            return articleOverviewViewModel;
        }

        /// <summary>
        /// Appends a loaded page to the current articles and takes its LoadMoreUrl, returning the
        /// last index before appending: with 20 articles it returns 19. If Data has no article
        /// list, nothing is appended and 0 is returned.
        /// </summary>
        public int UpdateMySelectionOverview(ArticleOverviewViewModel data)
        {
            var firstNewArticleIndex = 0;

            if (Data.Articles != null)
            {
                firstNewArticleIndex = Data.Articles.Count - 1;
                Data.Articles.AddRange(data.Articles);
                Data.LoadMoreUrl = data.LoadMoreUrl;
            }

            return firstNewArticleIndex;
        }

        /// <summary>
        /// True whenever no tags are selected, leaving the flag untouched; otherwise true once
        /// after ShowTagSelectorNextTime, then false.
        /// </summary>
        public bool ShouldShowTagSelector()
        {
            if (_myNewsSelectionSettings.Tags.Count == 0)
            {
                return true;
            }

            if (_showTagSelectorNextTime)
            {
                _showTagSelectorNextTime = false;
                return true;
            }
            return false;
        }

        public void ShowTagSelectorNextTime()
        {
            _showTagSelectorNextTime = true;
        }

        private Task<ArticleOverview> PostTagsAndReturnArticles(string requestUrl)
        {
            // Deferred query over the tag ids; with null Tags or no tags, a completed task with an
            // empty ArticleOverview is returned and no POST is made.
            var selection = _myNewsSelectionSettings.Tags?.Select(t => t.Id);

            if (selection == null || !selection.Any())
            {
                return Task.FromResult(new ArticleOverview());
            }

            return _restService.Post(requestUrl, new Selection<System.Collections.Generic.IEnumerable<string>>(selection), true);
        }
    }
}
