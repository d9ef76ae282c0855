/*
 * Creates the login screen's view model with a fixed analytics data layer. Only
 * "access_loginshown" varies. It comes from bool.ToString(), so it is "True" when no account is
 * logged in and "False" when one is.
 */
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Builders
{
    public class LoginViewModelBuilder : IViewModelBuilder<LoginViewModel>
    {
        private readonly IAuthenticationController _authenticationController;

        public LoginViewModelBuilder(IAuthenticationController authenticationController)
        {
            _authenticationController = authenticationController;
        }
        
        public LoginViewModel CreateViewModel()
        {
            var loginIsShown = !_authenticationController.IsAccountLoggedIn;
            return new LoginViewModel()
            {
                DataLayer = new Dictionary<string, string>
                {
                    { "access_loginshown", loginIsShown.ToString() },
                    { "page_secure", "False" },
                    { "page_title", "mijngegevens" },
                    { "page_apppath", "/menu/mijngegevens" },
                    { "page_type", "paywallLogin" }
                }
            };
        }
    }
}
