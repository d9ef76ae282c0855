/*
 * Signs the user in with the e-mail address and password typed on this screen. The constructor
 * opens its own Autofac lifetime scope and resolves the settings and navigation services from it,
 * and Dispose releases that scope. OnCreate fills the title, hints and button text from the
 * settings service's words and wires the login and close buttons. A login click disables the
 * button and awaits the authentication service. A non-null account flags the login change, returns
 * an Ok result with the success extra and finishes; a null account or an exception shows the
 * connection-error text and enables the button again.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.TripleA.Services;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Sign-in with e-mail address and password for the brands that use Triple-A accounts. A
    /// successful sign-in is reported back as the result.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class LoginTripleAActivity : BaseActivity
    {
        /// <summary>
        /// Owned by this activity: every service used here is resolved from it, and Dispose
        /// releases it.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;
        private readonly ISettingsService _settingsService;
        private readonly NavigationService _navigationService;

        private EditText _email;
        private EditText _password;
        private Button _loginButton;
        private TextView _error;

        public LoginTripleAActivity()
        {
            // Resolved in the constructor, so the services exist before OnCreate reads words from
            // them.
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _navigationService = _lifetimeScope.Resolve<NavigationService>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivityTripleALogin);
            FindViewById<TextView>(Resource.Id.tripleATitle).Text = _settingsService.GetWord(WordIdentifier.LoginWithEmail);
            _email = FindViewById<EditText>(Resource.Id.tripleAEmail);
            _email.Hint = _settingsService.GetWord(WordIdentifier.EmailAddress);
            _password = FindViewById<EditText>(Resource.Id.tripleAPassword);
            _password.Hint = _settingsService.GetWord(WordIdentifier.Password);
            _loginButton = FindViewById<Button>(Resource.Id.tripleALoginButton);
            _loginButton.Text = _settingsService.GetWord(WordIdentifier.LogInButtonTitle);
            _error = FindViewById<TextView>(Resource.Id.tripleAError);

            _loginButton.Click += LoginClicked;
            // Closing sets no result, so the caller gets Android's default canceled result.
            FindViewById(Resource.Id.closeButton).Click += (sender, e) => Finish();
        }

        private async void LoginClicked(object sender, EventArgs e)
        {
            // Disabled while the request runs so a second click cannot start a second login; every
            // path that leaves the screen open enables it again.
            _loginButton.Enabled = false;
            _error.Visibility = ViewStates.Gone;

            try
            {
                // The authentication service is resolved on each click from the same scope; the
                // field texts are passed as they are, even when empty.
                var account = await _lifetimeScope.Resolve<ITripleAAuthenticationService>().Login(_email.Text, _password.Text);
                // A null account gets no separate handling and falls through to the same error
                // display as an exception.
                if (account != null)
                {
                    _navigationService.LoginHasChanged = true;
                    var result = new Intent();
                    result.PutExtra(NavigationConstants.IntentExtras.LoginSucceeded, true);
                    SetResult(Result.Ok, result);
                    Finish();
                    // Returning here skips the error block, which both the null-account and the
                    // exception paths reach.
                    return;
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and swallowed, so the user sees the same connection
                // error as for a null account.
                Logger.Warning(exception, "Triple-A login failed");
            }

            // Posted to the UI thread so the views are touched there, whatever thread the await
            // resumed on.
            RunOnUiThread(() =>
            {
                _error.Text = _settingsService.GetWord(WordIdentifier.ConnectionError);
                _error.Visibility = ViewStates.Visible;
                _loginButton.Enabled = true;
            });
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _lifetimeScope?.Dispose();
        }
    }
}
