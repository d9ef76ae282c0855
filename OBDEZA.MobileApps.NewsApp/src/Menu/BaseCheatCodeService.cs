/*
 * Parses hidden key=value commands received as a search value and maps each known key to a
 * deferred action. TryTriggerCheatCode splits the input on '=', lowercases the first part as the
 * command and takes the last part as the value. It returns a closure without running it, so the
 * caller decides when to invoke it. Generic triggers go to ITriggerCheatCodeService, and the
 * read-later switch is handled here with settings storage and an alert. Debug info dispatches to
 * the overridable WhoAmi, and four commands are left abstract for platform subclasses.
 */
using System;
using System.Linq;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Menu
{
    public abstract class BaseCheatCodeService : ICheatCodeService
    {
        private readonly ITriggerCheatCodeService _triggerCheatCodeService;
        private readonly ISettingsStorage _settingsStorage;
        private readonly IDialogService _dialogService;

        protected BaseCheatCodeService(ITriggerCheatCodeService triggerCheatCodeService, ISettingsStorage settingsStorage, IDialogService dialogService)
        {
            _triggerCheatCodeService = triggerCheatCodeService;
            _settingsStorage = settingsStorage;
            _dialogService = dialogService;
        }

        public bool TryTriggerCheatCode(string searchValue, out Action cheatAction)
        {
            // Example: 'leeslater=on' gives ['leeslater', 'on']; 'a=b=c' gives three parts, the
            // value is the last one, 'c', and 'b' is dropped.
            var values = searchValue.Split(new[] {'='});

            // Input without '=' yields a single part and is rejected with a null action.
            if (values.Length <= 1)
            {
                cheatAction = null;
                return false;
            }

            var cheatCodeValue = values.Last();
            // Only the command is lowercased; the value keeps its case, which matters for
            // debuginfo's exact match.
            var cheatCode = values.First()?.ToLower();

            switch (cheatCode)
            {
                case "trigger":
                    // Each case captures cheatCodeValue in a closure, so nothing happens until the
                    // caller invokes cheatAction.
                    cheatAction = () => TriggerCheat(cheatCodeValue);
                    return true;
                case "iam":
                    cheatAction = () => TriggerInAppMessageCheat(cheatCodeValue);
                    return true;
                case "extra":
                    cheatAction = () => TriggerExtraPageCheat(cheatCodeValue);
                    return true;
                case "test-article":
                    cheatAction = () => TriggerTestArticleCheat(cheatCodeValue);
                    return true;
                case "inappdebug":
                    cheatAction = () => TriggerInAppDebug(cheatCodeValue);
                    return true;
                case "leeslater":
                    cheatAction = () => TriggerSwitchLeesLaterCheat(cheatCodeValue);
                    return true;
                case "debuginfo":
                    cheatAction = () => TriggerDebugInfo(cheatCodeValue);
                    return true;
                // Unknown commands also return false with a null action.
                default:
                    cheatAction = null;
                    return false;
            }
        }

        /// <summary>
        /// By default the value is handed to the trigger service unchanged; subclasses may
        /// override.
        /// </summary>
        protected virtual void TriggerCheat(string cheatCodeValue)
        {
            _triggerCheatCodeService.TriggerCheatCode(cheatCodeValue);
        }

        protected abstract void TriggerInAppMessageCheat(string cheatCodeValue);
        protected abstract void TriggerExtraPageCheat(string cheatCodeValue);
        protected abstract void TriggerTestArticleCheat(string cheatCodeValue);
        protected abstract void TriggerInAppDebug(string cheatCodeValue);

        protected virtual void TriggerSwitchLeesLaterCheat(string cheatCodeValue)
        {
            string title;
            // The value is lowercased, so 'ON' and 'on' behave alike; both on and off also set
            // READ_LATER_ACTIVATED_BEFORE to true.
            switch (cheatCodeValue.ToLower())
            {
                case "on":
                    _settingsStorage.AddOrUpdate("READ_LATER_ACTIVATED_BEFORE", true);
                    _settingsStorage.AddOrUpdate("READ_LATER_ENABLED", true);
                    title = "Lokale waarde EnableLeesLater = true";
                    break;
                case "off":
                    _settingsStorage.AddOrUpdate("READ_LATER_ACTIVATED_BEFORE", true);
                    _settingsStorage.AddOrUpdate("READ_LATER_ENABLED", false);
                    title = "Lokale waarde EnableLeesLater = false";
                    break;
                case "destroy":
                    // Both keys are removed, and the alert then reports what Get returns for the
                    // removed key, with false as the default.
                    _settingsStorage.Remove("READ_LATER_ENABLED");
                    _settingsStorage.Remove("READ_LATER_ACTIVATED_BEFORE");
                    title =
                        $"Reset from setting service, local value EnableLeesLater = {_settingsStorage.Get("READ_LATER_ENABLED", false)}";
                    break;
                default:
                    title =
                        $"CheatCodeValue niet herkend, lokale waarde EnableLeesLater = {_settingsStorage.Get("READ_LATER_ENABLED", false)}";
                    break;
            }

            // An alert is shown for every value, including unrecognised ones, so the resulting
            // local setting is always displayed.
            _dialogService.ShowAlert("EnableLeesLater", title, "Ok");
        }

        /// <summary>
        /// Does nothing unless a subclass overrides it; it is reached only through
        /// debuginfo=WhoAmi.
        /// </summary>
        protected virtual void WhoAmi()
        {
            // ignored
        }

        private void TriggerDebugInfo(string cheatCodeValue)
        {
            // Case-sensitive match: only 'WhoAmi' does anything, so 'whoami' or any other value
            // has no effect and shows no alert.
            switch (cheatCodeValue)
            {
                case "WhoAmi":
                    WhoAmi();
                    break;
            }
        }
    }
}
