/*
 * Gives the login screen a tracking data layer and nothing else.
 */
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class LoginViewModel : IDataLayerViewModel
    {
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
