/*
 * Assembles the view model for a personalised article-list widget, which carries several
 * alternative states: empty, call to action, onboarding, display and configuration. The empty
 * state goes to an injected empty-state mapper and the display state to an injected article-list
 * mapper. The other three states are built by private helpers that return null when their state is
 * absent. Those helpers pass every colour string through ColorConverter.ARGBFromHex. Any state the
 * API omits therefore shows up as null in the result, and the view layer has to pick the state
 * that is present.
 */
namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
    using OBDEZA.MobileApps.NewsApp.ViewModels;
    using OBDEZA.MobileApps.NewsApp.Widgets;
    using OBDEZA.MobileApps.Components.Helpers;

    public class PersonalisedWidgetViewModelMapper : IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel>
    {
        /// <summary>
        /// Converts DisplayState, the article list shown once the widget has content.
        /// </summary>
        private readonly IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> _articleListWidgetModelMapper;
        /// <summary>
        /// Used only for the style configuration nested inside the CTA state; the other states
        /// carry no style configuration.
        /// </summary>
        private readonly IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> _styleConfigurationMapper;
        /// <summary>
        /// Converts EmptyState; null handling for that state is left to the injected mapper.
        /// </summary>
        private readonly IViewModelMapper<EmptyState, EmptyStateViewModel> _emptyStateMapper;

        public PersonalisedWidgetViewModelMapper(
            IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> articleListWidgetModelMapper,
            IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel> styleConfigurationMapper,
            IViewModelMapper<EmptyState, EmptyStateViewModel> emptyStateMapper)
        {
            _articleListWidgetModelMapper = articleListWidgetModelMapper;
            _styleConfigurationMapper = styleConfigurationMapper;
            _emptyStateMapper = emptyStateMapper;
        }

        /// <summary>
        /// The states are independent of each other, so the order of these assignments does not
        /// matter. EventCategory and CampaignCode are copied straight from the widget.
        /// </summary>
        public PersonalisedArticleListWidgetViewModel MapToViewModel(PersonalisedArticleListWidget model)
        {
            return new PersonalisedArticleListWidgetViewModel
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                EmptyStateViewModel = _emptyStateMapper.MapToViewModel(model.EmptyState),
                CallToActionViewModel = MapCallToActionWidgetToViewModel(model.CTAState),
                OnBoardingViewModel = MapOnboardingWidgetToViewModel(model.OnboardingState),
                ArticleListWidgetViewModel = _articleListWidgetModelMapper.MapToViewModel(model.DisplayState),
                ConfigurationViewModel = MapConfigurationToViewModel(model.ConfigurationState),
                EventCategory = model.EventCategory,
                CampaignCode = model.CampaignCode
            };
        }

        /// <summary>
        /// Produces null for a missing CTA state. Otherwise it copies the text, image and login
        /// fields, converts the four colours and maps the nested style configuration.
        /// </summary>
        private PersonalisedCallToActionViewModel MapCallToActionWidgetToViewModel(CTAState model)
        {
            if (model == null)
            {
                return null;
            }

            return new PersonalisedCallToActionViewModel
            {
                SelectorId = model.SelectorId,
                Header = model.Header,
                LoginUrl = model.LoginUrl,
                CTAImageUrl = model.CTAImageUrl,
                CTAImageRatio = model.CTAImageRatio,
                CTAButtonText = model.CTAButtonText,
                CTALoginText = model.CTALoginText,
                ButtonBackgroundColor = ColorConverter.ARGBFromHex(model.ButtonBackgroundColor),
                ButtonForegroundColor = ColorConverter.ARGBFromHex(model.ButtonForegroundColor),
                ButtonBorderColor = ColorConverter.ARGBFromHex(model.ButtonBorderColor),
                ForegroundColor = ColorConverter.ARGBFromHex(model.ForegroundColor),
                StyleConfiguration = _styleConfigurationMapper.MapToViewModel(model.StyleConfiguration)
            };
        }

        /// <summary>
        /// Produces null for a missing onboarding state. Otherwise it copies the ids, texts and
        /// login URL, converts all colour strings and passes Themes through unchanged.
        /// </summary>
        private PersonalisedOnBoardingViewModel MapOnboardingWidgetToViewModel(OnboardingState model)
        {
            if (model == null)
            {
                return null;
            }

            return new PersonalisedOnBoardingViewModel
            {
                SelectorId = model.SelectorId,
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                OnboardingTitle = model.OnboardingTitle,
                OnboardingButtonText = model.OnboardingButtonText,
                LoginUrl = model.LoginUrl,
                BackgroundColor = ColorConverter.ARGBFromHex(model.BackgroundColor),
                AlternatingBackgroundColor = ColorConverter.ARGBFromHex(model.AlternatingBackgroundColor),
                ForegroundColor = ColorConverter.ARGBFromHex(model.ForegroundColor),
                ButtonBackgroundColor = ColorConverter.ARGBFromHex(model.ButtonBackgroundColor),
                ButtonForegroundColor = ColorConverter.ARGBFromHex(model.ButtonForegroundColor),
                HeaderBackgroundColor = ColorConverter.ARGBFromHex(model.HeaderBackgroundColor),
                HeaderForegroundColor = ColorConverter.ARGBFromHex(model.HeaderForegroundColor),
                SeparatorColor = ColorConverter.ARGBFromHex(model.SeparatorColor),
                FollowButtonBackgroundColor = ColorConverter.ARGBFromHex(model.FollowButtonBackgroundColor),
                FollowButtonForegroundColor = ColorConverter.ARGBFromHex(model.FollowButtonForegroundColor),
                FollowButtonHighlightedForegroundColor = ColorConverter.ARGBFromHex(model.FollowButtonHighlightedForegroundColor),
                FollowButtonHighlightedBackgroundColor = ColorConverter.ARGBFromHex(model.FollowButtonHighlightedBackgroundColor),
                SelectedTabLineColor = ColorConverter.ARGBFromHex(model.SelectedTabLineColor),
                BadgeBackgroundColor = ColorConverter.ARGBFromHex(model.BadgeBackgroundColor),
                BadgeForegroundColor = ColorConverter.ARGBFromHex(model.BadgeForegroundColor),
                Themes = model.Themes
            };
        }

        /// <summary>
        /// Produces null for a missing configuration state. Otherwise it copies the selector fields
        /// and texts, converts the same colour set as onboarding and passes MySelection and
        /// Categories through unchanged.
        /// </summary>
        private PersonalisedConfigurationViewModel MapConfigurationToViewModel(ConfigurationState model)
        {
            if (model == null)
            {
                return null;
            }

            return new PersonalisedConfigurationViewModel
            {
                SelectorId = model.SelectorId,
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                SelectorName = model.SelectorName,
                ConfigurationButtonText = model.ConfigurationButtonText,
                BackgroundColor = ColorConverter.ARGBFromHex(model.BackgroundColor),
                AlternatingBackgroundColor = ColorConverter.ARGBFromHex(model.AlternatingBackgroundColor),
                ButtonBackgroundColor = ColorConverter.ARGBFromHex(model.ButtonBackgroundColor),
                ButtonForegroundColor = ColorConverter.ARGBFromHex(model.ButtonForegroundColor),
                ForegroundColor = ColorConverter.ARGBFromHex(model.ForegroundColor),
                HeaderBackgroundColor = ColorConverter.ARGBFromHex(model.HeaderBackgroundColor),
                HeaderForegroundColor = ColorConverter.ARGBFromHex(model.HeaderForegroundColor),
                SeparatorColor = ColorConverter.ARGBFromHex(model.SeparatorColor),
                FollowButtonBackgroundColor = ColorConverter.ARGBFromHex(model.FollowButtonBackgroundColor),
                FollowButtonForegroundColor = ColorConverter.ARGBFromHex(model.FollowButtonForegroundColor),
                FollowButtonHighlightedForegroundColor = ColorConverter.ARGBFromHex(model.FollowButtonHighlightedForegroundColor),
                FollowButtonHighlightedBackgroundColor = ColorConverter.ARGBFromHex(model.FollowButtonHighlightedBackgroundColor),
                SelectedTabLineColor = ColorConverter.ARGBFromHex(model.SelectedTabLineColor),
                BadgeBackgroundColor = ColorConverter.ARGBFromHex(model.BadgeBackgroundColor),
                BadgeForegroundColor = ColorConverter.ARGBFromHex(model.BadgeForegroundColor),
                MySelection = model.MySelection,
                Categories = model.Categories,
                SelectionText = model.SelectionText,
                SuggestionText = model.SuggestionText
            };
        }
    }
}
