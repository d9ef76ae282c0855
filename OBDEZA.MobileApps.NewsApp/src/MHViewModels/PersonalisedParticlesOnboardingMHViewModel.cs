/*
 * Drives an onboarding screen where the user picks themes to follow, reading its colours, title,
 * button text and login URL from the onboarding part of the widget view model. Two lists take
 * part: ThemesInVM is the onboarding list and collects every selection, including themes found
 * only by searching, while Themes is what the screen shows, first the onboarding list and later
 * search results delivered by the controller's data-loaded handler. Follow clicks write the flag
 * into both lists so they agree. ViewCreated must run first, since it fills Themes. SaveThemes
 * then tracks the choice, writes it to the tag cache and sends it to the personalised service.
 */
using OBDEZA.MobileApps.Components.Authentication;

using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Helpers;

using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.Personalised;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static OBDEZA.MobileApps.Services.Configuration.WordIdentifier;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
    public class PersonalisedParticlesOnboardingMHViewModel : PersonalisedParticlesMHViewModel
    {
        private readonly ITagManager _tagManager;
        private readonly IPersonalisedService _personalisedService;
        private readonly IAuthenticationController _authController;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        /// <summary>
        /// Token of the latest search; each Search cancels it before doing anything else, so only
        /// the newest LoadData call holds an uncancelled token.
        /// </summary>
        private CancellationTokenSource _searchTokenSource;

        #region Publics

        public string Title => PersonalisedArticleListWidgetVm.OnBoardingViewModel.OnboardingTitle;

        public string ButtonText => PersonalisedArticleListWidgetVm?.OnBoardingViewModel.OnboardingButtonText;

        public string CloseText => SettingsService.GetWord(OnboardingClose);

        public override Color ItemForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.ForegroundColor;

        public override Color ButtonForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.ButtonForegroundColor;

        public override Color ButtonBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.ButtonBackgroundColor;

        public override Color BackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.BackgroundColor;

        public override Color AlternatingBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.AlternatingBackgroundColor;

        public override Color HeaderBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.HeaderBackgroundColor;

        public override Color HeaderForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.HeaderForegroundColor;

        public override Color SeparatorColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.SeparatorColor;

        public override Color FollowButtonHighlightedBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.FollowButtonHighlightedBackgroundColor;

        public override Color FollowButtonHighlightedForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.FollowButtonHighlightedForegroundColor;

        public override Color FollowButtonBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.FollowButtonBackgroundColor;

        public override Color FollowButtonForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.FollowButtonForegroundColor;

        public override Color SelectedTabLineColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.SelectedTabLineColor;

        public override Color BadgeBackgroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.BadgeBackgroundColor;

        public override Color BadgeForegroundColor =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.BadgeForegroundColor;

        /// <summary>
        /// The onboarding list itself, not a copy, so themes added here stay part of what
        /// SaveThemes reads.
        /// </summary>
        public List<Theme> ThemesInVM => PersonalisedArticleListWidgetVm.OnBoardingViewModel.Themes;

        /// <summary>
        /// The list bound to the screen; it is either the onboarding list or the latest search
        /// result list.
        /// </summary>
        public List<Theme> Themes { get; private set; }

        public override Guid SelectorId =>
            PersonalisedArticleListWidgetVm.OnBoardingViewModel.SelectorId;

        /// <summary>
        /// True only for a non-null, empty list; a null Themes compares as not equal to zero and
        /// gives false.
        /// </summary>
        public override bool ShowEmptySearchState => Themes?.Count == 0;

        public string LoginUrl => PersonalisedArticleListWidgetVm.OnBoardingViewModel.LoginUrl;
        public bool IsAccountLoggedIn => _authController.IsAccountLoggedIn;
        #endregion

        #region Constructor

        public PersonalisedParticlesOnboardingMHViewModel(
            IPersonalisedNewsConfiguration personalisedConfig,
            ThemesSearchOverviewContainerController themesSearchController,
            IPersonalisedService personalisedService,
            ISettingsService settingsService,
            IEventTracker eventTracker,
            IViewTracker viewTracker,
            NewsAppEventDataLayerFactory dataLayerFactory,
            IAuthenticationController authenticationController,
            ITagManager tagManager) : base(personalisedConfig, themesSearchController, settingsService, eventTracker, viewTracker)
        {
            _personalisedService = personalisedService;
            _dataLayerFactory = dataLayerFactory;
            _authController = authenticationController;
            _tagManager = tagManager;
        }

        #endregion

        #region Overrides

        public override void ViewCreated()
        {
            base.ViewCreated();
            // Assigns the same list instance as ThemesInVM, so until a search replaces it, flag
            // changes made through either property show in both.
            Themes = PersonalisedArticleListWidgetVm.OnBoardingViewModel.Themes;
            // The view tracking call is started and not awaited.
            _viewTracker
                .TrackView(
                    _dataLayerFactory.CreateOnBoardingViewDataLayer(
                        PersonalisedArticleListWidgetVm.EventCategory,
                        PersonalisedArticleListWidgetVm.CampaignCode))
                .Forget();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Re-raised on each appearance because changing a flag on an item of a List does not
            // notify the bindings by itself.
            RaisePropertyChanged(() => Themes);
        }

        protected override void OnTagFollowClicked(Theme theme)
        {
            // If the theme is already stored, the chained assignment flips the clicked theme and
            // copies the new value to the stored copy; a clicked theme at false leaves both at
            // true.
            if (ThemesInVM.Exists(t => t.Id == theme.Id))
            {
                ThemesInVM.Find(t => t.Id == theme.Id).IsPreselected = theme.IsPreselected = !theme.IsPreselected;
            }
            else
            {
                // A theme found only through search joins the onboarding list as selected, so
                // SaveThemes will include it.
                theme.IsPreselected = true;
                ThemesInVM.Add(theme);
            }
            // Keeps the displayed entry with the same Id in step, which matters when Themes holds
            // search results whose objects differ from those in ThemesInVM.
            UpdateOriginalCategoriesList(theme);
            RaisePropertyChanged(() => Themes);
        }

        protected override void ThemeSearchOverviewContainerControllerOnDataLoaded(object sender, DataLoadedEventArgs<ThemeSearchViewModel> e)
        {
            // Null event args or data give an empty list, which turns on the empty search state.
            var themes = e?.Data?.Themes ?? new List<Theme>();
            foreach (var theme in themes)
            {
                // Copies earlier choices onto the fresh results so followed themes still show as
                // followed; themes not in the onboarding list keep the flag they arrived with.
                if (ThemesInVM.Exists(t => t.Id == theme.Id))
                {
                    var exist = ThemesInVM.First(t => t.Id == theme.Id);
                    theme.IsPreselected = exist.IsPreselected;
                }
            }
            Themes = themes;
            RaisePropertyChanged(() => Themes);
            RaisePropertyChanged(() => ShowEmptySearchState);
        }

        protected override void Search(string text, bool extended)
        {
            // Runs before the empty-text check, so clearing the text also cancels the pending
            // search's token.
            _searchTokenSource?.Cancel();
            SetSearchParam(text);

            // Null or empty text skips the controller and restores the onboarding list directly.
            if (string.IsNullOrEmpty(text))
            {
                Themes = PersonalisedArticleListWidgetVm.OnBoardingViewModel.Themes;
                RaisePropertyChanged(() => Themes);
                RaisePropertyChanged(() => ShowEmptySearchState);
                return;
            }
            _searchTokenSource = new CancellationTokenSource();
            ThemeSearchOverviewContainerController.LoadData(text, extended, ThemesSearchOverviewContainerController.DefaultDelay, _searchTokenSource.Token);
        }

        /// <summary>
        /// Calls the service to save the newly preselected categories
        /// </summary>
        public async Task<PersonalisedArticleListWidgetViewModel> SaveThemes()
        {
            // Only flagged themes are saved; with none flagged nothing is tracked, cached or sent
            // and null is returned, so callers must handle null.
            var themesToSave = ThemesInVM.Where(x => x.IsPreselected).ToList();
            if (themesToSave.Count == 0)
            {
                return null;
            }

            // The tracking call is started and not awaited, so a slow tracker does not delay the
            // save.
            _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetConfigSave(
                 PersonalisedArticleListWidgetVm.EventCategory,
                 PersonalisedArticleListWidgetVm.CampaignCode,
                 null,
                 GetNewThemesString(themesToSave))).Forget();

            // The cache is written before the service call is awaited, so it already holds the
            // themes even if that call throws.
            UpdateThemesInCache(themesToSave);
            return await _personalisedService.SaveMultipleSelectedThemes(
                SelectorId,
                PersonalisedArticleListWidgetVm.OnBoardingViewModel.PublishedWidgetDefinitionId,
                themesToSave);
        }

        private void UpdateOriginalCategoriesList(Theme theme)
        {
            var original = Themes?.FirstOrDefault(t => t.Id == theme.Id);
            if (original != null)
            {
                original.IsPreselected = theme.IsPreselected;
            }
        }
        private string GetNewThemesString(List<Theme> selectedThemes)
        {
            var str = new StringBuilder();
            foreach (var theme in selectedThemes)
            {
                // Every name is followed by a comma and a space, the last one included: themes "A"
                // and "B" give "A, B, ".
                str.Append(theme.Name + ", ");
            }
            return str.ToString();
        }

        private void UpdateThemesInCache(List<Theme> themes)
        {
            foreach (var theme in themes)
            {
                // Each theme is converted with ThemeHelper.ToTagViewModel and stored under the
                // selector id of the onboarding view model.
                _tagManager.AddOrUpdateTagToSelectorCache(ThemeHelper.ToTagViewModel(theme), SelectorId);
            }
        }
        #endregion
    }
}
