/*
 * Lets the user pick themes for a personalised widget and save them. The widget JSON from the
 * intent is parsed into the view model, which is set up with ViewCreated before the layout reads
 * its colour and texts. A single config fragment shows the themes and is redrawn on each
 * view-model change. Saving needs a signed-in account: without one, the handler opens the
 * personalised login with a request code. OnActivityResult calls the save handler again once that
 * login returns Ok and the view model reports an account. A saved widget goes back to the caller
 * as JSON in the result intent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.MHViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The onboarding of a personalised widget: the user picks themes and saves them, signing in
    /// first when not signed in. The saved widget is returned as the result.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class PersonalisedParticlesOnboardingActivity : BaseActivity
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly PersonalisedParticlesOnboardingMHViewModel _viewModel;
        private readonly NavigationService _navigationService;
        private readonly IJsonParser _jsonParser;
        /// <summary>
        /// The one fragment, placed into the content container in OnCreate and refreshed by
        /// ShowThemes.
        /// </summary>
        private readonly PersonalisedParticlesConfigFragment _fragment = new PersonalisedParticlesConfigFragment();

        public PersonalisedParticlesOnboardingActivity()
        {
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _viewModel = _lifetimeScope.Resolve<PersonalisedParticlesOnboardingMHViewModel>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _jsonParser = _lifetimeScope.Resolve<IJsonParser>();
        }

        public MHViewModel MHViewModel => _viewModel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var widget = _navigationService.GetIntentString(this, NavigationPage.PersonalisedOnBoarding);
            _viewModel.PersonalisedArticleListWidgetVm = _jsonParser.ParseJson<PersonalisedArticleListWidgetViewModel>(widget);
            _viewModel.ViewCreated();

            SetContentView(Resource.Layout.ActivityPersonalisedParticlesOnboarding);
            FindViewById(Resource.Id.personalisedRoot).SetBackgroundColor(_viewModel.BackgroundColor.ToPlatformColor());
            FindViewById<TextView>(Resource.Id.personalisedTitle).Text = _viewModel.Title;

            // Replace swaps out whatever fragment the container already holds, so only this
            // instance is shown.
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.personalisedContent, _fragment)
                .Commit();

            var saveButton = FindViewById<Button>(Resource.Id.personalisedSaveButton);
            saveButton.Text = _viewModel.ButtonText;
            saveButton.Click += SaveClicked;

            var closeButton = FindViewById<Button>(Resource.Id.personalisedCloseButton);
            closeButton.Text = _viewModel.CloseText;
            // Closing sets no result, so the caller gets the default canceled result and no
            // widget.
            closeButton.Click += (sender, e) => Finish();

            _viewModel.PropertyChanged += ViewModelPropertyChanged;
            ShowThemes();
        }

        protected override void OnResume()
        {
            base.OnResume();
            _viewModel.ViewAppearing();
        }

        protected override void OnPause()
        {
            _viewModel.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            _viewModel.PropertyChanged -= ViewModelPropertyChanged;
            _viewModel.ViewDestroy();
            base.OnDestroy();
        }

        /// <summary>
        /// Saving needs an account: without one the login opens first, and its result brings the
        /// user back here to save.
        /// </summary>
        private async void SaveClicked(object sender, EventArgs e)
        {
            if (!_viewModel.IsAccountLoggedIn)
            {
                // The request code is what OnActivityResult checks to resume saving after the
                // login returns.
                _navigationService.NavigateToPersonalisedLogin(_viewModel.LoginUrl, true, NavigationConstants.RequestCodes.PersonalisedOnboardingLoginKey);
                return;
            }

            // A null saved widget ends the handler with the screen still open and no result set.
            var savedWidget = await _viewModel.SaveThemes();
            if (savedWidget == null)
            {
                return;
            }

            var result = new Intent();
            // The caller receives the saved widget serialised back to JSON under the
            // personalised-articles extra.
            result.PutExtra(NavigationConstants.IntentExtras.PersonalisedArticlesResult, _jsonParser.SerializeObject(savedWidget));
            SetResult(Result.Ok, result);
            Finish();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // All three checks are needed. Another request code or a canceled login leaves the
            // screen as it was. If the login returned Ok but IsAccountLoggedIn were still false,
            // calling SaveClicked would open the login again in a loop.
            if (requestCode == NavigationConstants.RequestCodes.PersonalisedOnboardingLoginKey && resultCode == Result.Ok && _viewModel.IsAccountLoggedIn)
            {
                // Runs the same handler as the button, which now takes the signed-in branch and
                // saves.
                SaveClicked(this, EventArgs.Empty);
            }
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The redraw is posted to the UI thread whatever thread raised the change.
            RunOnUiThread(ShowThemes);
        }

        private void ShowThemes()
        {
            // A null theme list becomes an empty one, so the fragment never receives null.
            _fragment.SetThemes(_viewModel.Themes ?? new List<Models.Widgets.PersonalisedWidget.Theme>());
            _fragment.SetEmptyState(_viewModel.ShowEmptySearchState);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Releases the scope and with it the services resolved from it.
            _lifetimeScope?.Dispose();
        }
    }
}
