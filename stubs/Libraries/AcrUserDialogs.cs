// Stands in for Acr.UserDialogs (native dialogs, not served by the registry). An alert, confirmation,
// prompt or action sheet stays in Open, in front of the screen, until the user answers it (a host
// prints it and passes on the user's taps, typing and back); toasts and loading messages, which
// no one answers, are recorded in Shown for a host to print.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Alert(string message, string title = null, string okText = null);

        Task AlertAsync(string message, string title = null, string okText = null);

        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);

        Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null);

        void ShowLoading(string title = null);

        void HideLoading();

        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);

        void ActionSheet(ActionSheetConfig config);

        void Toast(string message, TimeSpan? dismissTimer = null);
    }

    public class PromptResult
    {
        public bool Ok { get; set; }

        public string Text { get; set; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }

        public List<(string Text, Action Action)> Options { get; } = new List<(string, Action)>();
    }

    /// <summary>A dialog in front of the screen: its title, message, field (a prompt's) and buttons; a button with no text is not shown.</summary>
    public class Dialog
    {
        private readonly TaskCompletionSource<string> _answer = new TaskCompletionSource<string>();

        internal Dialog(string title, string message, bool hasField, string[] buttons)
        {
            Title = title;
            Message = message;
            HasField = hasField;
            Buttons = buttons.Where(b => !string.IsNullOrEmpty(b)).ToArray();
        }

        public string Title { get; }

        public string Message { get; }

        public bool HasField { get; }

        public string Text { get; set; } = string.Empty;

        public string[] Buttons { get; }

        internal Task<string> Answered => _answer.Task;

        /// <summary>The user taps <paramref name="button"/>, or with null cancels the dialog (back): it closes and gives its answer.</summary>
        public void Answer(string button)
        {
            lock (UserDialogs.Open)
                UserDialogs.Open.Remove(this);
            _answer.TrySetResult(button);
        }
    }

    public class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; } = new UserDialogs();

        /// <summary>
        /// The toasts and loading messages shown so far, each as its title and message.
        /// </summary>
        public static List<string> Shown { get; } = new List<string>();

        /// <summary>The dialogs open, waiting for the user; the last is in front.</summary>
        public static List<Dialog> Open { get; } = new List<Dialog>();

        public static void Init(object activity)
        {
        }

        public void Alert(string message, string title = null, string okText = null) => AlertAsync(message, title, okText);

        public Task AlertAsync(string message, string title = null, string okText = null) => Show(title, message, false, okText ?? "Ok").Answered;

        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            okText = okText ?? "Ok";
            return await Show(title, message, false, okText, cancelText ?? "Cancel").Answered == okText;
        }

        public async Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            okText = okText ?? "Ok";
            var dialog = Show(title, message, true, okText, cancelText ?? "Cancel");
            return new PromptResult { Ok = await dialog.Answered == okText, Text = dialog.Text };
        }

        public void ShowLoading(string title = null) => Record(title, "loading");

        public void HideLoading()
        {
        }

        public async Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
            => await Show(title, null, false, buttons.Append(destructive).Append(cancel).ToArray()).Answered ?? cancel;

        public async void ActionSheet(ActionSheetConfig config)
        {
            var tapped = await Show(config.Title, null, false, config.Options.ConvertAll(o => o.Text).ToArray()).Answered;
            config.Options.Find(o => o.Text == tapped).Action?.Invoke();
        }

        public void Toast(string message, TimeSpan? dismissTimer = null) => Record(null, message);

        private static Dialog Show(string title, string message, bool hasField, params string[] buttons)
        {
            var dialog = new Dialog(title, message, hasField, buttons);
            lock (Open)
                Open.Add(dialog);
            return dialog;
        }

        private static void Record(string title, string message)
        {
            lock (Shown)
            {
                Shown.Add(string.IsNullOrEmpty(title) ? message : title + ": " + message);
            }
        }
    }
}
