/*
 * Fetches a personalised article list widget from the "/personalised/states/" path and converts it
 * with an injected mapper. Both the normal fetch and the refresh skip the network when the
 * parameter is blank and return a completed null result instead. Otherwise they pass the current
 * login state to the cached REST service as a second argument.
 */
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class PersonalisedContentContainerController : BaseContainerController<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel>
    {
        private readonly ICachedRestService<PersonalisedArticleListWidget> _personalisedArticleService;
        private readonly IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> _viewModelMapper;
        private readonly IAuthenticationController _authController;

        public PersonalisedContentContainerController(ICachedRestService<PersonalisedArticleListWidget> personalisedArticleService, IContainerAggregateService aggregateService, IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> personalisedMapper, IAuthenticationController authController) : base(aggregateService)
        {
            _personalisedArticleService = personalisedArticleService;
            _viewModelMapper = personalisedMapper;
            _authController = authController;
        }

        protected override Task<PersonalisedArticleListWidget> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            // Null, empty or whitespace-only parameters give an already completed task with null.
            if (string.IsNullOrWhiteSpace(apiParameter)) return Task.FromResult<PersonalisedArticleListWidget>(null);

            // IsAccountLoggedIn is read on each call, so every request reflects the login state at
            // that moment.
            return _personalisedArticleService.Get(CreateRequestUrl(apiParameter), _authController.IsAccountLoggedIn);
        }

        protected override Task<PersonalisedArticleListWidget> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            if (string.IsNullOrWhiteSpace(apiParameter)) return Task.FromResult<PersonalisedArticleListWidget>(null);

            return _personalisedArticleService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter), _authController.IsAccountLoggedIn);
        }

        protected override string ApiMethod => "/personalised/states/";
        protected override PersonalisedArticleListWidgetViewModel ToViewModel(PersonalisedArticleListWidget data)
        {
            // All conversion is done by the injected mapper.
            return _viewModelMapper.MapToViewModel(data);
        }
    }
}
