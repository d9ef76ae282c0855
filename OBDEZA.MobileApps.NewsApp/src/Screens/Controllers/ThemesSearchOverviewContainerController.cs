/*
 * Searches themes through a cached REST service under "/personalised/themes/search". LoadData
 * URL-encodes the term and appends an extended-search flag before handing it to the base loader
 * with an optional delay. The fetch paths then prefix "?searchTerm=" to that string. For example,
 * "new york" with extendedSearch true becomes "new+york&extendedSearch=True", giving the request
 * suffix "?searchTerm=new+york&extendedSearch=True".
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ThemesSearchOverviewContainerController : BaseContainerController<ThemeSearchResult, ThemeSearchViewModel>
    {
        private readonly ICachedRestService<ThemeSearchResult> _themeSearchOverviewService;

        private string _extendedSearchParam => "&extendedSearch=";

        /// <summary>
        /// A 500 ms static field shared by every instance; assigning it changes the value for all
        /// callers.
        /// </summary>
        public static TimeSpan DefaultDelay = TimeSpan.FromMilliseconds(500);

        public ThemesSearchOverviewContainerController(ICachedRestService<ThemeSearchResult> themeSearchOverviewService, IContainerAggregateService aggregateService) : base(aggregateService)
        {
            _themeSearchOverviewService = themeSearchOverviewService;
        }

        protected override Task<ThemeSearchResult> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            // A parameter built by LoadData below is never blank, because the suffix is always
            // appended, so this check matters only for other callers.
            if (string.IsNullOrWhiteSpace(apiParameter)) return Task.FromResult<ThemeSearchResult>(null);

            var url = CreateRequestUrl($"?searchTerm={apiParameter}");
            return _themeSearchOverviewService.InvalidateCacheAndGetNewDataAsync(url);
        }

        protected override string ApiMethod => "/personalised/themes/search";

        protected override Task<ThemeSearchResult> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            if (string.IsNullOrWhiteSpace(apiParameter)) return Task.FromResult<ThemeSearchResult>(null);

            var url = CreateRequestUrl($"?searchTerm={apiParameter}");
            return _themeSearchOverviewService.Get(url);
        }

        protected override ThemeSearchViewModel ToViewModel(ThemeSearchResult data)
        {
            // Copies the Themes reference from the result without copying the collection.
            return new ThemeSearchViewModel { Themes = data.Themes };
        }

        public void LoadData(string apiParameter, bool extendedSearch = false, TimeSpan delay = default(TimeSpan), CancellationToken token = default(CancellationToken))
        {
            // Encoding keeps spaces and ampersands in the term from breaking the query; for
            // example, "a&b" becomes "a%26b".
            var encodedApiParameter = HttpUtility.UrlEncode(apiParameter);
            // The bool is formatted as "True" or "False" after the flag name.
            base.LoadData($"{encodedApiParameter}{_extendedSearchParam}{extendedSearch}", delay, token);
        }
    }
}
