// Stands in for Acr.UserDialogs (native dialogs, not served by the registry). There is no screen
// to show a dialog on: each dialog is recorded in Shown, for a host to print, and is answered as a
// user who dismisses it would (confirmations false, prompts and action sheets cancelled).
using System;
using System.Collections.Generic;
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

    public class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; } = new UserDialogs();

        /// <summary>
        /// The dialogs shown so far, each as its title and message.
        /// </summary>
        public static List<string> Shown { get; } = new List<string>();

        public static void Init(object activity)
        {
        }

        public void Alert(string message, string title = null, string okText = null) => Record(title, message);

        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            Record(title, message);
            return Task.CompletedTask;
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            Record(title, message);
            return Task.FromResult(false);
        }

        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            Record(title, message);
            return Task.FromResult(new PromptResult { Ok = false, Text = string.Empty });
        }

        public void ShowLoading(string title = null) => Record(title, "loading");

        public void HideLoading()
        {
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            Record(title, string.Join(" | ", buttons));
            return Task.FromResult(cancel);
        }

        public void ActionSheet(ActionSheetConfig config) => Record(config.Title, string.Join(" | ", config.Options.ConvertAll(o => o.Text)));

        public void Toast(string message, TimeSpan? dismissTimer = null) => Record(null, message);

        private static void Record(string title, string message)
        {
            lock (Shown)
            {
                Shown.Add(string.IsNullOrEmpty(title) ? message : title + ": " + message);
            }
        }
    }
}
