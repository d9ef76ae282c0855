/*
 * Abstract base for view models of personalised theme screens. It supplies localized texts from
 * the settings service, colours and fonts for binding, and lazily built commands that send taps to
 * virtual hooks. Quick and extended searches both go to Search with a flag, and follow taps go to
 * OnTagFollowClicked, so subclasses override those hooks and the data-loaded handler.
 * ViewAppearing subscribes to the theme search controller's DataLoaded event and ViewDisappearing
 * unsubscribes, so the handler runs only between those calls, and an unpaired second ViewAppearing
 * would make it run twice per event. SetSearchParam supplies the text that EmptyStateTitle formats
 * in.
 */
using System;
using System.Windows.Input;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
	public abstract class PersonalisedParticlesMHViewModel : MHViewModel
	{
		private readonly IPersonalisedNewsConfiguration _personalisedConfig;
		protected readonly ISettingsService SettingsService;
		protected readonly IEventTracker _eventTracker;
		protected readonly IViewTracker _viewTracker;
		protected readonly ThemesSearchOverviewContainerController ThemeSearchOverviewContainerController;
		private PersonalisedArticleListWidgetViewModel _personalisedArticleListWidgetVm;
		private ICommand _tagFollowCommand;
		private ICommand _searchCommand;
		private ICommand _extendedSearchCommand;
		/// <summary>
		/// Last search text, inserted into EmptyStateTitle; it stays null until SetSearchParam is
		/// called, and string.Format renders a null argument as an empty string.
		/// </summary>
		private string _searchParam;

		public abstract bool ShowEmptySearchState { get; }
		/// <summary>
		/// The localized word serves as a format template with _searchParam as argument {0}. It is
		/// recomputed on every read, so bound views only refresh it when SetSearchParam raises the
		/// change notification.
		/// </summary>
		public string EmptyStateTitle => string.Format(SettingsService.GetWord(WordIdentifier.EmptyStateMyNews), _searchParam);
		public string EmptyStateSubtitle => SettingsService.GetWord(WordIdentifier.EmptyStateSearch);
		public string SearchBarHint => SettingsService.GetWord(WordIdentifier.SearchHint);
		public string MySelectionEmptyStateTitleText => SettingsService.GetWord(WordIdentifier.MySelectionEmptyStateTitle);
		public string MySelectionEmptyStateSubtitleText => SettingsService.GetWord(WordIdentifier.MySelectionEmptyStateSubtitle);
		public string MySelectionEmptyStateButtonText => SettingsService.GetWord(WordIdentifier.MySelectionEmptyStateButton);

		public PersonalisedArticleListWidgetViewModel PersonalisedArticleListWidgetVm
		{
			get => _personalisedArticleListWidgetVm;
			set => SetProperty(ref _personalisedArticleListWidgetVm, value);
		}

		/// <summary>
		/// These colours have no setter, so they keep their type's default unless a subclass
		/// overrides them.
		/// </summary>
		public virtual Utilities.Models.Color ItemForegroundColor { get; }
		public virtual Utilities.Models.Color ButtonForegroundColor { get; }
		public virtual Utilities.Models.Color ButtonBackgroundColor { get; }
		public virtual Utilities.Models.Color BackgroundColor { get; }
		public virtual Utilities.Models.Color AlternatingBackgroundColor { get; }
		/// <summary>
		/// Alias that always returns the overridable AlternatingBackgroundColor, so overriding that
		/// one property changes both.
		/// </summary>
		public Utilities.Models.Color AlternatingItemBackgroundColor => AlternatingBackgroundColor;
		public virtual Utilities.Models.Color HeaderBackgroundColor { get; }
		public virtual Utilities.Models.Color HeaderForegroundColor { get; }
		public virtual Utilities.Models.Color SeparatorColor { get; }
		public virtual Utilities.Models.Color FollowButtonHighlightedBackgroundColor { get; }
		public virtual Utilities.Models.Color FollowButtonHighlightedForegroundColor { get; }
		public virtual Utilities.Models.Color FollowButtonBackgroundColor { get; }
		public virtual Utilities.Models.Color FollowButtonForegroundColor { get; }
		/// <summary>
		/// Tabs reuse the item foreground colour and have no separate override.
		/// </summary>
		public Utilities.Models.Color TabForegroundColor => ItemForegroundColor;
		public virtual Utilities.Models.Color SelectedTabLineColor { get; }
		public virtual Utilities.Models.Color BadgeBackgroundColor { get; }
		public virtual Utilities.Models.Color BadgeForegroundColor { get; }
		/// <summary>
		/// Fonts are read from the personalised configuration on each access; ButtonFont below is
		/// the same value as TitleFont.
		/// </summary>
		public Utilities.Models.Font TitleFont => _personalisedConfig.TitleFont;
		public Utilities.Models.Font ButtonFont => TitleFont;
		public Utilities.Models.Font ButtonHighlightedFont => _personalisedConfig.ButtonHighlightedFont;
		public Utilities.Models.Font EmptyStateTitleFont => _personalisedConfig.EmptyStateTitleFont;
		public Utilities.Models.Font EmptyStateSubtitleFont => _personalisedConfig.EmptyStateSubtitleFont;
		public virtual Guid SelectorId { get; }
		/// <summary>
		/// Each command is created on first read and cached in its field, so bindings always get
		/// the same instance; the tapped Theme is passed to OnTagFollowClicked.
		/// </summary>
		public ICommand TagFollowCommand => _tagFollowCommand ?? (_tagFollowCommand = new MHCommand<Theme>(OnTagFollowClicked));

		/// <summary>
		/// Quick search calls Search with extended set to false.
		/// </summary>
		public ICommand SearchCommand => _searchCommand ?? (_searchCommand = new MHCommand<string>(QuickSearch));

		/// <summary>
		/// Extended search calls Search with extended set to true.
		/// </summary>
		public ICommand ExTendedSearchCommand => _extendedSearchCommand ?? (_extendedSearchCommand = new MHCommand<string>(ExtendedSearch));

		public PersonalisedParticlesMHViewModel(
			IPersonalisedNewsConfiguration personalisedConfig,
			ThemesSearchOverviewContainerController themesSearchController,
			ISettingsService settingsService,
			IEventTracker eventTracker,
			IViewTracker viewTracker)
		{
			_personalisedConfig = personalisedConfig;
			_eventTracker = eventTracker;
			_viewTracker = viewTracker;
			ThemeSearchOverviewContainerController = themesSearchController;
			SettingsService = settingsService;
		}

		public override void ViewAppearing()
		{
			// Subscribed on appearing and removed on disappearing, so data-loaded callbacks are
			// handled only while the view is shown.
			ThemeSearchOverviewContainerController.DataLoaded += ThemeSearchOverviewContainerControllerOnDataLoaded;
		}

		public override void ViewDisappearing()
		{
			ThemeSearchOverviewContainerController.DataLoaded -= ThemeSearchOverviewContainerControllerOnDataLoaded;
		}

		private void QuickSearch(string text)
		{
			Search(text, false);
		}

		private void ExtendedSearch(string text)
		{
			Search(text, true);
		}

		/// <summary>
		/// Stores the search text and raises a change for EmptyStateTitle, since that computed
		/// title has no setter to notify on its own.
		/// </summary>
		protected void SetSearchParam(string param)
		{
			_searchParam = param;
			RaisePropertyChanged(nameof(EmptyStateTitle));
		}

		/// <summary>
		/// Empty hook; subclasses override it to react when the theme search controller finishes
		/// loading.
		/// </summary>
		protected virtual void ThemeSearchOverviewContainerControllerOnDataLoaded(object sender, DataLoadedEventArgs<ThemeSearchViewModel> e)
		{
		}

		/// <summary>
		/// Empty hook shared by both search commands; extended tells which command fired.
		/// </summary>
		protected virtual void Search(string text, bool extended)
		{
		}

		/// <summary>
		/// Empty hook called with the Theme passed to TagFollowCommand.
		/// </summary>
		protected virtual void OnTagFollowClicked(Theme theme)
		{
		}
	}
}
