/*
 * Replaces the system clipboard's primary clip with the text as plain-text clip data labelled
 * "Text", using the application context so no activity is needed.
 */
using Android.App;
using Android.Content;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public class ClipboardManager : IClipboardManager
    {
        public void CopyToClipboard(string text)
        {
            var clipboardManager = (global::Android.Content.ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);
            var clipData = ClipData.NewPlainText("Text", text);
            clipboardManager.PrimaryClip = clipData;
        }
    }
}
