/*
 * Shows a personalised widget's configuration as two pager pages, suggestions and my selection,
 * both fed from one view model. OnCreate reads the widget's JSON from the intent, parses it into
 * the view model and calls ViewCreated before the layout reads the view model's colour and texts.
 * The tab views under the pager and the pager's own page changes both pick a page and run the
 * matching view-model command. Each property change on the view model redraws both fragments and
 * the selection counter through ShowThemes on the UI thread. OnResume, OnPause and OnDestroy
 * forward appearing, disappearing and destroy to the view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.MHViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The configuration of a personalised widget: a tab with suggested themes and a tab with the
    /// themes followed, each a config fragment, over the widget's view model.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class PersonalisedParticlesConfigActivity : BaseActivity
    {
        /// <summary>
        /// Used both as pager positions and as indexes into _fragments, so the two tab constants
        /// and the list order must stay in step.
        /// </summary>
        private const int SuggestionTab = 0;
        private const int MySelectionTab = 1;

        private readonly ILifetimeScope _lifetimeScope;
        private readonly PersonalisedParticlesConfigMHViewModel _viewModel;
        /// <summary>
        /// Index 0 shows suggestions; index 1, flagged as the saved list, shows the themes the user
        /// follows.
        /// </summary>
        private readonly List<PersonalisedParticlesConfigFragment> _fragments = new List<PersonalisedParticlesConfigFragment>
        {
            new PersonalisedParticlesConfigFragment(),
            new PersonalisedParticlesConfigFragment { IsSavedList = true }
        };

        private ViewPager _viewPager;
        private PersonalisedConfigTabView _mySelectionTab;

        public PersonalisedParticlesConfigActivity()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _viewModel = _lifetimeScope.Resolve<PersonalisedParticlesConfigMHViewModel>();
        }

        public MHViewModel MHViewModel => _viewModel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The widget arrives as a JSON string in the intent extra for this page.
            var widget = _lifetimeScope.Resolve<NavigationService>().GetIntentString(this, NavigationPage.PersonalisedConfiguration);
            _viewModel.PersonalisedArticleListWidgetVm = _lifetimeScope.Resolve<IJsonParser>().ParseJson<PersonalisedArticleListWidgetViewModel>(widget);
            // ViewCreated runs before any view-model property below is read for the layout.
            _viewModel.ViewCreated();

            SetContentView(Resource.Layout.ActivityPersonalisedParticlesConfiguration);
            FindViewById(Resource.Id.personalisedRoot).SetBackgroundColor(_viewModel.BackgroundColor.ToPlatformColor());

            var adapter = new PersonalisedParticlesConfigViewPagerAdapter(SupportFragmentManager, this, _fragments, _viewModel);
            _viewPager = FindViewById<ViewPager>(Resource.Id.personalisedViewPager);
            _viewPager.Adapter = adapter;
            // Page 0 runs the category command; any other page runs the my-selection command.
            _viewPager.PageSelected += (sender, e) => (e.Position == SuggestionTab ? _viewModel.CategoryClickedCommand : _viewModel.MySelectionClickedCommand).Execute(null);

            var tabs = FindViewById<LinearLayout>(Resource.Id.personalisedTabs);
            // The flag is false for the suggestion tab and true for the my-selection tab; only the
            // latter is kept in a field, for its counter.
            var suggestionTab = adapter.GetTabView(false, _viewModel.CategoryButtonText);
            suggestionTab.Click += (sender, e) => NavigateToSuggestionTab();
            tabs.AddView(suggestionTab);
            _mySelectionTab = adapter.GetTabView(true, _viewModel.MySelectionButtonText);
            // Changing CurrentItem raises PageSelected, which runs the my-selection command.
            _mySelectionTab.Click += (sender, e) => _viewPager.CurrentItem = MySelectionTab;
            tabs.AddView(_mySelectionTab);

            var closeButton = FindViewById<Button>(Resource.Id.personalisedCloseButton);
            closeButton.Text = _viewModel.CloseButtonText;
            // Closing runs the close command and always reports Ok, whatever was changed on the
            // pages.
            closeButton.Click += (sender, e) =>
            {
                _viewModel.CloseCommand.Execute(null);
                SetResult(Result.Ok);
                Finish();
            };

            _viewModel.PropertyChanged += ViewModelPropertyChanged;
            // Draws the current state once, since the property-changed handler only reacts to
            // later changes.
            ShowThemes();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Paired with ViewDisappearing in OnPause, so both can run many times over one screen.
            _viewModel.ViewAppearing();
        }

        protected override void OnPause()
        {
            _viewModel.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            // Unhooked before ViewDestroy, so changes raised while the view model is torn down
            // post no redraw.
            _viewModel.PropertyChanged -= ViewModelPropertyChanged;
            _viewModel.ViewDestroy();
            base.OnDestroy();
        }

        /// <summary>
        /// Shows the suggested themes, as the empty my-selection tab asks.
        /// </summary>
        public void NavigateToSuggestionTab()
        {
            // PageSelected fires only when the page actually changes, so the command is also run
            // here for the case where the suggestion page is already showing.
            _viewPager.CurrentItem = SuggestionTab;
            _viewModel.CategoryClickedCommand.Execute(null);
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The redraw is posted to the UI thread whatever thread raised the change.
            RunOnUiThread(ShowThemes);
        }

        private void ShowThemes()
        {
            // Only the first category's themes are shown; no categories, or a null list, give an
            // empty list, so the fragment never receives null.
            _fragments[SuggestionTab].SetThemes(_viewModel.Categories?.FirstOrDefault()?.Themes ?? new List<Models.Widgets.PersonalisedWidget.Theme>());
            _fragments[SuggestionTab].SetEmptyState(_viewModel.ShowEmptySearchState);
            _fragments[MySelectionTab].SetThemes(_viewModel.MySelection ?? new List<Models.Widgets.PersonalisedWidget.Theme>());
            _fragments[MySelectionTab].SetEmptyState(_viewModel.ShowMySelectionEmptyState);
            // The counter lives only on the my-selection tab view.
            _mySelectionTab.SetCounterNumber(_viewModel.MySelectionCount);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _lifetimeScope?.Dispose();
        }
    }
}
