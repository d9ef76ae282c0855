/*
 * Passes the app's dialog calls on to Acr.UserDialogs, reordering the arguments from the app's
 * title-first order to the library's message-first order, and turning the app's action sheet
 * config into the library's.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace OBDEZA.MobileApps.Components.UI.Dialogs
{
    /// <summary>
    /// Shows the app's dialogs through Acr.UserDialogs.
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly IUserDialogs _userDialogs;

        public DialogService(IUserDialogs userDialogs)
        {
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// The task gives true when the accept button is chosen and false otherwise.
        /// </summary>
        public Task<bool> ShowConfirmationAlert(string title, string message, string acceptButton = "Ok", string cancelButton = "")
        {
            return _userDialogs.ConfirmAsync(message, title, acceptButton, cancelButton);
        }

        public Task<bool> ShowConfirmationAlertAsync(string title, string message, string acceptButton = "Ok", string cancelButton = "")
        {
            return ShowConfirmationAlert(title, message, acceptButton, cancelButton);
        }

        public void ShowAlert(string title, string message, string acceptButton = "Ok")
        {
            _userDialogs.Alert(message, title, acceptButton);
        }

        public Task ShowAlertAsync(string title, string message, string acceptButton = "Ok")
        {
            return _userDialogs.AlertAsync(message, title, acceptButton);
        }

        public async Task ShowInputAlertAsync(string title, string message, string confirmButton = "Ok", string cancelButton = "", Action<string> confirmAction = null, Action cancelAction = null)
        {
            // After this await the rest of the method may run on a thread-pool thread, so
            // confirmAction and cancelAction can be called off the UI thread.
            var result = await _userDialogs.PromptAsync(message, title, confirmButton, cancelButton).ConfigureAwait(false);
            // Any result that is not Ok, such as choosing the cancel button, runs cancelAction.
            // The entered text reaches only confirmAction.
            if (result.Ok)
            {
                confirmAction?.Invoke(result.Text);
            }
            else
            {
                cancelAction?.Invoke();
            }
        }

        public void ShowLoading(string title = null)
        {
            _userDialogs.ShowLoading(title);
        }

        public void HideLoading()
        {
            _userDialogs.HideLoading();
        }

        public Task<string> ShowActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            return _userDialogs.ActionSheetAsync(title, cancel, destructive, cancelToken, buttons);
        }

        public void ShowActionSheet(MhActionSheetConfig mhConfig)
        {
            // Only the title and the buttons are copied, in the order they were added. No cancel
            // or destructive option is set.
            var config = new ActionSheetConfig { Title = mhConfig.Title };
            config.Options.AddRange(mhConfig.Buttons);
            _userDialogs.ActionSheet(config);
        }

        public void ShowToast(string title, TimeSpan? dismissTimer = null)
        {
            _userDialogs.Toast(title, dismissTimer);
        }
    }
}
