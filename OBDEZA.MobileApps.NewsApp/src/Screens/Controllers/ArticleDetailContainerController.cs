/*
 * Loads a single article for the detail screen and, when the porous setting or a forced-unlock
 * request calls for it, asks the metering service to unlock it and reloads it. FetchData gets the
 * article, caching it only for logged-in accounts, then ShouldCallMeteringServiceForArticle
 * decides from login state, subscription status, the response's authentication detail and its
 * paying state whether metering applies. When UnlockArticle succeeds, FetchUnlockedArticle fetches
 * again with the metering hash as an "articlehash" query parameter and marks the result unlocked.
 * The class also converts overview items to detail view models and posts or deletes articles under
 * the same "/news/article/" path.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Threading;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ArticleDetailContainerController : BaseContainerController<Article, ArticleDetailViewModel>
    {
        readonly ICachedRestService<Article> _restService;
        readonly IAuthenticationController _authenticationController;
        readonly IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> _articleDetailViewModelFromOverviewItemViewModelMapper;
        readonly IViewModelMapper<Article, ArticleDetailViewModel> _articleDetailViewModelMapper;
        readonly IAuthenticationConfiguration _authenticationConfiguration;
        readonly IAppConfig _appConfig;
        readonly IMeteringService _meteringService;
        /// <summary>
        /// Path segment returned as ApiMethod, so request URLs for posting, deleting and fetching
        /// all sit under it.
        /// </summary>
        const string ArticleDetailUrl = "/news/article/";
        /// <summary>
        /// Paying state that ShouldCallMeteringServiceForArticle treats as needing no subscription;
        /// any other value counts as paid content.
        /// </summary>
        const string FreeArticlePayingState = "Free";

        /// <summary>
        /// Replaces Data but keeps the article id already held when it is non-empty, so a view
        /// model built from an overview item cannot overwrite an id that is already known. A null
        /// value is stored as is.
        /// </summary>
        public ArticleDetailViewModel ArticleBase
        {
            set
            {
                if (!string.IsNullOrEmpty(Data.ArticleId) && value != null)
                {
                    value.ArticleId = Data.ArticleId;
                }
                
                Data = value;
            }
        }

        /// <summary>
        /// Only readable inside the class. When true, FetchData goes on to the metering check even
        /// if PorousType is None, and the flag is also passed to the metering service's Unlock
        /// call.
        /// </summary>
        public bool ShouldUnlockArticleOnNextFetch { private get; set; }

        public ArticleDetailContainerController(
            ICachedRestService<Article> restService,
            IAuthenticationController authenticationController,
            IContainerAggregateService aggregateService, 
            IAuthenticationConfiguration authenticationConfiguration,
            IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> articleDetailViewModelFromOverviewItemViewModelMapper,
            IViewModelMapper<Article, ArticleDetailViewModel> articleDetailViewModelMapper,
            IAppConfig appConfig,
            IMeteringService meteringService) : base(aggregateService)
        {
            _authenticationConfiguration = authenticationConfiguration;
            _restService = restService;
            _authenticationController = authenticationController;
            _articleDetailViewModelFromOverviewItemViewModelMapper = articleDetailViewModelFromOverviewItemViewModelMapper;
            _articleDetailViewModelMapper = articleDetailViewModelMapper;
            _appConfig = appConfig;
            _meteringService = meteringService;
        }

        public ArticleDetailViewModel ConvertToArticleDetailViewModel(ArticleOverviewItemViewModel overviewItem)
        {
            return _articleDetailViewModelFromOverviewItemViewModelMapper.MapToViewModel(overviewItem);
        }

        public Task PostArticle(ArticleOverviewItemViewModel item)
        {
            return _restService.Post(CreateRequestUrl(item.ArticleId), item);
        }

        public Task DeleteArticle(string articleId)
        {
            return _restService.Delete<string>(CreateRequestUrl(articleId));
        }

        /// <summary>
        /// When authentication is disabled, the subscription check is skipped and false is passed.
        /// Otherwise the result of HasCurrentUserValidSubscription is passed to the rest service
        /// along with the rebuilt URL.
        /// </summary>
        protected override async Task<Article> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            bool isSubscriptionValid = !_authenticationConfiguration.AuthenticationDisabled ? await _authenticationController.HasCurrentUserValidSubscription().ConfigureAwait(false) : false;
            return await _restService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), isSubscriptionValid).ConfigureAwait(false);
        }

        protected override string ApiMethod => ArticleDetailUrl;

        protected override async Task<Article> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            // Building a Uri here needs an absolute URL. The same Uri object is then handed to
            // AddQueryParamsToAppPathDataLayer together with the fetched article.
            var url = new Uri(CreateRequestUrl(apiParameter));
            var article = await FetchArticle(url.ToString()).ConfigureAwait(false);
            AddQueryParamsToAppPathDataLayer(url, article);

            // Exits early before any subscription lookup: with no porous type and no forced
            // unlock, the article is returned exactly as the first request gave it.
            if (_authenticationController.PorousType == PorousType.None && !ShouldUnlockArticleOnNextFetch)
            {
                return article;
            }

            if (!await ShouldCallMeteringServiceForArticle(article).ConfigureAwait(false))
            {
                return article;
            }

            // Only a successful unlock triggers the second request. If unlocking fails or throws,
            // the locked article from the first fetch is returned.
            if (await UnlockArticle(article).ConfigureAwait(false))
            {
                article = await FetchUnlockedArticle(article).ConfigureAwait(false);
            }            

            return article;
        }

        Task<Article> FetchArticle(string url)
        {
            // The login state is passed as the rest service's second argument, so anonymous reads
            // are requested with that flag set to false.
            bool cacheResult = _authenticationController.IsAccountLoggedIn;
            return _restService.Get(url, cacheResult);
        }

        async Task<bool> ShouldCallMeteringServiceForArticle(Article article)
        {
            bool isUserLoggedIn = _authenticationController.IsAccountLoggedIn;

            // The subscription status is awaited before the login check below, so the lookup also
            // runs for logged-out users unless authentication is disabled.
            bool isSubscriptionValid = !_authenticationConfiguration.AuthenticationDisabled ? await _authenticationController.HasCurrentUserValidSubscription().ConfigureAwait(false) : false;

            if (!isUserLoggedIn)
            {
                return false;
            }

            // If the server did not treat the request as authenticated although the user has a
            // valid subscription, the non-persistent cookies for the configured domain are cleared
            // and metering is requested. For example, a logged-in subscriber given an
            // unauthenticated response gets true here.
            if (!article.AuthenticationDetail.IsAuthenticated && isSubscriptionValid)
            {
                _authenticationController.ClearNonPersistentCookies(_appConfig.DomainURL);
                return true;
            }

            // A logged-in user without a valid subscription is metered for any article whose
            // paying state is not "Free". A subscriber whose response was authenticated reaches
            // the final false.
            if (article.PayingState != FreeArticlePayingState && !isSubscriptionValid)
            {
                return true;
            }

            return false;
        }

        async Task<bool> UnlockArticle(Article article)
        {
            try
            {
                // Any exception from the metering service is logged and turned into false, so a
                // metering failure never stops the article from loading.
                return await _meteringService.Unlock(article, ShouldUnlockArticleOnNextFetch).ConfigureAwait(false);
            }
            catch (Exception)
            {
                Logger.Trace("failed to unlock article");
            }

            return false;
        }

        protected override ArticleDetailViewModel ToViewModel(Article data)
        {
            return _articleDetailViewModelMapper.MapToViewModel(data);
        }

        async Task<Article> FetchUnlockedArticle(Article article)
        {
            // Uses the article's MeteringHashString, which is expected to be set by the time
            // Unlock has returned true.
            var url = CreateRequestUrl(article.ArticleId, article.MeteringHashString);
            // Unlike FetchArticle, this request always passes true, and the returned object is
            // flagged Unlocked before it reaches the caller.
            var content = await _restService.Get(url, true).ConfigureAwait(false);
            content.Unlocked = true;
            return content;
        }

        /// <summary>
        /// Overload used only for unlocked fetches: it takes the base URL for the article id and
        /// adds the metering result as the "articlehash" query parameter.
        /// </summary>
        string CreateRequestUrl(string apiParameter, string meteringServiceResult)
        {
            var url = new Uri(base.CreateRequestUrl(apiParameter));

            return url.AddQueryToUrl("articlehash", meteringServiceResult).ToString();
        }
    }
}
