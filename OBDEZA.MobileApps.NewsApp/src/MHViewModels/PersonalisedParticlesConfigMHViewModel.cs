/*
 * Backs a screen where the user follows or unfollows themes, with two tabs: suggestions, which are
 * the themes of Categories[0] or the current search results, and the followed themes in
 * MySelection. ViewCreated must run before the rest. It clones the categories from the widget's
 * configuration view model, reads MySelection from it, and keeps a clone of the first category as
 * _originalCategory. A follow click updates the tag manager's selector cache, MySelection, and the
 * IsPreselected flags in both the shown and the original first category, then tracks the change on
 * a background task. Search either restores _originalCategory on empty text or asks the search
 * controller to load results, which ThemeSearchOverviewContainerControllerOnDataLoaded writes into
 * Categories[0].Themes.
 */
using Autofac;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
    public class PersonalisedParticlesConfigMHViewModel : PersonalisedParticlesMHViewModel
    {
        private readonly ITagManager _tagManager;

        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        public string MySelectionButtonText => PersonalisedArticleListWidgetVm?.ConfigurationViewModel.SelectionText;

        public string CloseButtonText => PersonalisedArticleListWidgetVm?.ConfigurationViewModel.ConfigurationButtonText;

        public List<Category> Categories { get; private set; }

        public List<Theme> MySelection { get; private set; }

        /// <summary>
        /// Gives 0 while MySelection is null, for example before ViewCreated has run.
        /// </summary>
        public int MySelectionCount => MySelection?.Count ?? 0;

        /// <summary>
        /// True only on the followed-themes tab when nothing is followed.
        /// </summary>
        public bool ShowMySelectionEmptyState => !CategoryButtonSelected && MySelectionCount == 0;

        /// <summary>
        /// True only on the suggestions tab when the first category has a themes list that is
        /// empty; a null Categories or null Themes compares null with 0 and gives false.
        /// </summary>
        public override bool ShowEmptySearchState => CategoryButtonSelected && Categories?.FirstOrDefault()?.Themes?.Count == 0;

        /// <summary>
        /// These colours, like CategoryButtonText and SelectorId below, need
        /// PersonalisedArticleListWidgetVm to be set; only the two button texts above use a null
        /// check on it.
        /// </summary>
        public override Utilities.Models.Color ItemForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.ForegroundColor;

        public override Utilities.Models.Color ButtonForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.ButtonForegroundColor;

        public override Utilities.Models.Color ButtonBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.ButtonBackgroundColor;

        public override Utilities.Models.Color BackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.BackgroundColor;

        public override Utilities.Models.Color AlternatingBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.AlternatingBackgroundColor;

        public override Utilities.Models.Color HeaderBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.HeaderBackgroundColor;

        public override Utilities.Models.Color HeaderForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.HeaderForegroundColor;

        public override Utilities.Models.Color SeparatorColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.SeparatorColor;

        public override Utilities.Models.Color FollowButtonHighlightedBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.FollowButtonHighlightedBackgroundColor;

        public override Utilities.Models.Color FollowButtonHighlightedForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.FollowButtonHighlightedForegroundColor;

        public override Utilities.Models.Color FollowButtonBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.FollowButtonBackgroundColor;

        public override Utilities.Models.Color FollowButtonForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.FollowButtonForegroundColor;

        public override Utilities.Models.Color SelectedTabLineColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.SelectedTabLineColor;

        public override Utilities.Models.Color BadgeBackgroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.BadgeBackgroundColor;

        public override Utilities.Models.Color BadgeForegroundColor => PersonalisedArticleListWidgetVm.ConfigurationViewModel.BadgeForegroundColor;

        public string CategoryButtonText => PersonalisedArticleListWidgetVm.ConfigurationViewModel.SuggestionText;

        /// <summary>
        /// True means the suggestions tab is active, false means the followed-themes tab is active.
        /// </summary>
        private bool _categoryButtonSelected;

        public bool CategoryButtonSelected
        {
            get => _categoryButtonSelected;
            private set => this.SetProperty(ref _categoryButtonSelected, value);
        }

        public override Guid SelectorId => PersonalisedArticleListWidgetVm.ConfigurationViewModel.SelectorId;

        /// <summary>
        /// Holds the token of the latest search so the next Search call can cancel it before
        /// starting another.
        /// </summary>
        private CancellationTokenSource _searchTokenSource;

        private ICommand _categoryClickedCommand;
        private ICommand _mySelectionClickedCommand;
        private ICommand _closeCommand;

        /// <summary>
        /// Each command is created on first access and the same instance is returned after that.
        /// </summary>
        public ICommand CategoryClickedCommand => _categoryClickedCommand ?? (_categoryClickedCommand = new MHCommand(OnCategoryButtonClicked));

        public ICommand MySelectionClickedCommand =>
            _mySelectionClickedCommand ?? (_mySelectionClickedCommand = new MHCommand(OnMySelectionButtonClicked));

        public ICommand CloseCommand => _closeCommand ?? (_closeCommand = new MHCommand(OnCloseButtonClicked));

        /// <summary>
        /// Snapshot of the first category before any search, used to restore the suggestions when
        /// the search text is cleared; UpdateOriginalCategoriesList keeps its follow flags current.
        /// </summary>
        private Category _originalCategory;

        public PersonalisedParticlesConfigMHViewModel(ITagManager tagManager, IPersonalisedNewsConfiguration personalisedConfig,
                                                      ThemesSearchOverviewContainerController themesSearchController, ISettingsService settingsService,
                                                      IEventTracker eventTracker, IViewTracker viewTracker, NewsAppEventDataLayerFactory dataLayerFactory)
            : base(personalisedConfig, themesSearchController, settingsService, eventTracker, viewTracker)
        {
            _tagManager = tagManager;
            _dataLayerFactory = dataLayerFactory;
        }

        public override void ViewCreated()
        {
            base.ViewCreated();

            // The screen opens on the suggestions tab.
            CategoryButtonSelected = true;

            // Each category is cloned and put in a new list, so replacing Categories[0] or its
            // Themes list leaves the configuration view model's categories untouched.
            Categories = PersonalisedArticleListWidgetVm?.ConfigurationViewModel?.Categories.Select(c => (Category)c.Clone()).ToList();
            // Unlike Categories, this list is not cloned here.
            MySelection = PersonalisedArticleListWidgetVm?.ConfigurationViewModel?.MySelection;
            // Cloned again so that later changes to the shown first category do not alter the
            // snapshot; stays null when there are no categories.
            _originalCategory = (Category)Categories?.FirstOrDefault()?.Clone();

            _viewTracker.TrackView(_dataLayerFactory.CreatePersonalisedConfigurationViewed(PersonalisedArticleListWidgetVm.EventCategory,
                                                                                           PersonalisedArticleListWidgetVm.CampaignCode));
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // These are raised again each time the screen appears, so bindings read the current
            // lists and counts.
            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(MySelection));
            RaisePropertyChanged(nameof(MySelectionCount));
            RaisePropertyChanged(nameof(ShowMySelectionEmptyState));
        }

        private void OnCategoryButtonClicked()
        {
            CategoryButtonSelected = true;
            // The dependent properties are computed from CategoryButtonSelected, so they are
            // raised by hand after switching tabs.
            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(ShowMySelectionEmptyState));
            RaisePropertyChanged(nameof(ShowEmptySearchState));
            _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetConfigOpenSuggestedTags(PersonalisedArticleListWidgetVm.EventCategory,
                                                                                                  PersonalisedArticleListWidgetVm.CampaignCode));
        }

        private void OnMySelectionButtonClicked()
        {
            CategoryButtonSelected = false;
            RaisePropertyChanged(nameof(MySelection));
            RaisePropertyChanged(nameof(ShowMySelectionEmptyState));
            RaisePropertyChanged(nameof(ShowEmptySearchState));
            _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetConfigOpenFollowedTags(PersonalisedArticleListWidgetVm.EventCategory,
                                                                                                 PersonalisedArticleListWidgetVm.CampaignCode));
        }

        /// <summary>
        /// Toggles the follow state by Id. With MySelection [A, B], clicking B removes it, tracks
        /// "A,B" to "A" and clears B's flag; clicking C adds it, tracks "A,B" to "A,B,C" and sets
        /// the flag.
        /// </summary>
        protected override void OnTagFollowClicked(Theme theme)
        {
            if (MySelection.Exists(t => t.Id == theme.Id))
            {
                _tagManager.RemoveTagFromSelectorCache(theme.ToTagViewModel(), SelectorId);

                // The lists are snapshots taken before and after the change, because TrackTagSave
                // reads them later on another thread, after MySelection may have changed again.
                var oldValues = MySelection.Select(c => c.ShallowCopy()).ToList();

                // Removes the stored entry that matches the Id, which need not be the same object
                // as theme.
                MySelection.Remove(MySelection.Find(t => t.Id == theme.Id));

                var newValues = MySelection.Select(c => c.ShallowCopy()).ToList();

                TrackTagSave(oldValues, newValues);

                theme.IsPreselected = false;
            }
            else
            {
                _tagManager.AddOrUpdateTagToSelectorCache(theme.ToTagViewModel(), SelectorId);

                var oldValues = MySelection.Select(c => c.ShallowCopy()).ToList();
                SetThemeInCategories(theme.Id, true);
                MySelection.Add(theme);
                var newValues = MySelection.Select(c => c.ShallowCopy()).ToList();

                TrackTagSave(oldValues, newValues);

                theme.IsPreselected = true;
            }

            // Copies the new flag into the shown suggestions and into the snapshot, so both tabs
            // and a later cleared search show the same follow state.
            SetThemeInCategories(theme.Id, theme.IsPreselected);
            UpdateOriginalCategoriesList(theme);

            RaisePropertyChanged(nameof(MySelection));
            RaisePropertyChanged(nameof(MySelectionCount));
            RaisePropertyChanged(nameof(ShowMySelectionEmptyState));
            RaisePropertyChanged(nameof(Categories));
        }

        /// <summary>
        /// The event is built and sent on the thread pool, so the click does not wait for tracking.
        /// The widget view model's category and campaign code are read when the task runs, not when
        /// this is called.
        /// </summary>
        private void TrackTagSave(List<Theme> oldValues, List<Theme> newValues)
        {
            Task.Run(() => {
                _eventTracker.Track(
                    _dataLayerFactory.CreateTagSaveParticles(PersonalisedArticleListWidgetVm.EventCategory,
                                    PersonalisedArticleListWidgetVm.CampaignCode,
                                    ThemesToString(oldValues),
                                    ThemesToString(newValues),
                                    _dataLayerFactory.PersonalisedConfigScreenName));
            });
        }

        /// <summary>
        /// Themes named Sport and Politics give "Sport,Politics"; an empty list gives an empty
        /// string.
        /// </summary>
        private string ThemesToString(List<Theme> themes) => string.Join(",", themes.Select(x => x.Name));

        private void UpdateOriginalCategoriesList(Theme theme) {
            // Does nothing when there is no snapshot or the theme is not among its themes.
            Theme themeFromOriginal = _originalCategory?.Themes?.FirstOrDefault(t => t.Id == theme.Id);

            if (themeFromOriginal != null)
                themeFromOriginal.IsPreselected = theme.IsPreselected;
        }

        /// <summary>
        /// Looks only at the first category, which holds the suggested or searched themes; does
        /// nothing when Categories is null or empty.
        /// </summary>
        private void SetThemeInCategories(string id, bool value)
        {
            if (Categories.IsNullOrEmpty())
                return;

            var suggestedTags = Categories[0].Themes;

            if (suggestedTags.Exists(t => t.Id == id))
                suggestedTags.Find(t => t.Id == id).IsPreselected = value;
        }

        /// <summary>
        /// Search results only gain the followed flag for themes whose Id is in MySelection; other
        /// flags stay as delivered. This needs Categories to have at least one entry.
        /// </summary>
        protected override void ThemeSearchOverviewContainerControllerOnDataLoaded(object sender, Events.DataLoadedEventArgs<ThemeSearchViewModel> e)
        {
            var themes = e.Data.Themes;

            foreach (var theme in themes)
            {
                if (MySelection.Exists(t => t.Id == theme.Id))
                    theme.IsPreselected = true;
            }

            // The results replace the first category's theme list, while the snapshot in
            // _originalCategory is kept for clearing the search.
            Categories[0].Themes = themes;

            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(ShowEmptySearchState));
        }

        protected override void Search(string text, bool extended)
        {
            // Cancels any search still pending before the new text is handled, including when the
            // text is empty.
            _searchTokenSource?.Cancel();

            SetSearchParam(text);

            if (string.IsNullOrEmpty(text))
            {
                // Clear search
                Categories[0] = (Category)_originalCategory.Clone();
                RaisePropertyChanged(nameof(Categories));
                RaisePropertyChanged(nameof(ShowEmptySearchState));
                return;
            }

            _searchTokenSource = new CancellationTokenSource();

            // The results arrive later through the data-loaded handler above; the new token lets
            // the next Search call cancel this request.
            ThemeSearchOverviewContainerController.LoadData(text, extended, ThemesSearchOverviewContainerController.DefaultDelay, _searchTokenSource.Token);
        }

        /// <summary>
        /// Only tracks the close; nothing here changes state or navigates.
        /// </summary>
        private void OnCloseButtonClicked()
        {
            _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetConfigClose(PersonalisedArticleListWidgetVm.EventCategory,
                                                                                      PersonalisedArticleListWidgetVm.CampaignCode));
        }
    }
}
