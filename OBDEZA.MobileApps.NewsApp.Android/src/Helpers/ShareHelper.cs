/*
 * Opens the Android share chooser for a plain-text message from the given activity, using a fixed
 * chooser title.
 */
using Android.App;
using Android.Content;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public static class ShareHelper
    {
		private const string SharePaneTitle = "Artikel Delen";

		public static void ShowShareSheet(Activity activity, string message)
        {
			Intent sendIntent = new Intent();
			sendIntent.SetAction(Intent.ActionSend);
			sendIntent.PutExtra(Intent.ExtraText, message);
			sendIntent.SetType("text/plain");

			// CreateChooser always shows the app picker, even when the user has set a default app
			// for sending text.
			activity.StartActivity(Intent.CreateChooser(sendIntent, SharePaneTitle));
		}
	}
}
