using System;
using System.Threading;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.UI.Dialogs
{
    /// <summary>
    /// Wrapper for accessing MA Native Dialogs
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Displays alert dialog with one/two buttons, and asynchronously returns bool from user action.
        /// If you want to use your own buttons, just pass cancelButton string, if blank, cancelButton will not be shown
        /// </summary>
        Task<bool> ShowConfirmationAlert(string title, string message, string acceptButton = "Ok", string cancelButton = "");

        /// <summary>
        /// The same as ShowConfirmationAlert, under the name the Android screens use.
        /// </summary>
        Task<bool> ShowConfirmationAlertAsync(string title, string message, string acceptButton = "Ok", string cancelButton = "");


        /// <summary>
        /// Shows alert window with custom title, message, and acceptButton title
        /// </summary>
        void ShowAlert(string title, string message, string acceptButton = "Ok");

        /// <summary>
        /// Displays alert dialog with one button, and asynchronously continues execution of the awaited function.
        /// </summary>
        Task ShowAlertAsync(string title, string message, string acceptButton = "Ok");

        /// <summary>
        /// Displays alert with input field, and asynchronously continues execution of the awaited function,
        /// although input result is passed in confirmAction or cancelAction
        /// </summary>
        Task ShowInputAlertAsync(string title, string message, string confirmButton = "Ok", string cancelButton = "", Action<string> confirmAction = null, Action cancelAction = null);

        /// <summary>
        /// Shows modal loading screen with optional title, very useful when performing longer operations
        /// </summary>
        void ShowLoading(string title = null);

        /// <summary>
        /// Hides modal loading screen shown with ShowLoading()
        /// </summary>
        void HideLoading();

        /// <summary>
        /// Shows simple Action sheet as modal, can also return the result with async await
        /// </summary>
        Task<string> ShowActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);

        /// <summary>
        /// Shows Action Sheet as a modal
        /// </summary>
        /// <param name="mhConfig">MhActionSheetConfig model - It implemenents IMhActionSheet and is needed to pass into this function</param>
        void ShowActionSheet(MhActionSheetConfig mhConfig);

        /// <summary>
        /// Shows toast alert, if dismiss not passed it will stay on screen indefinitely
        /// </summary>
        /// <param name="title">Message that will be displayed</param>
        /// <param name="dismissTimer">Time after alert popup will dismissed</param>
        void ShowToast(string title, TimeSpan? dismissTimer = null);
    }
}
