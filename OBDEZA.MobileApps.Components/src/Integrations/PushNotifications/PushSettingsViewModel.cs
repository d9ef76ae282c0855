/*
 * Supplies a fixed analytics data layer for the push-notification settings screen. It describes a
 * settings change at the pushberichten menu path, with the secure and login-shown flags set to
 * "false".
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public class PushSettingsViewModel : Tracking.UI.IDataLayerViewModel
    {
        public PushSettingsViewModel()
        {
            DataLayer = new Dictionary<string, string>
            {
                {"event_category", "settings"},
                {"event_action", "ChangeSetting"},
                {"event_label", "/menu/instellingen/pushberichten"},
                {"page_section", "instellingen"},
                {"page_type", "menu"},
                {"page_title", "pushberichten"},
                {"app_url", "/menu/instellingen/pushberichten"},
                {"app_referrerurl", "/menu/instellingen"},
                {"page_secure", "false"},
                {"access_loginshown", "false"},
            };
        }

        /// <summary>
        /// Settable, so the whole dictionary can be replaced; callers may also add keys to the
        /// default one.
        /// </summary>
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
