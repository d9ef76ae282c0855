using System;
using Android.Content;

using AndroidUri = Android.Net.Uri;

namespace System
{
    /// <summary>
    /// Extensions methods for Uri class
    /// </summary>
	public static class UriExtensions
    {
        /// <summary>
        /// Opens the external browser.
        /// </summary>
        /// <param name="uri">The URI.</param>
		public static void OpenExternalBrowser(this Uri uri)
        {
            // If no installed app can handle the URI, the call does nothing and raises no error.
            try
            {
                var intent = new Intent(Intent.ActionView, AndroidUri.Parse(uri.ToString()));
                // Starting from the application context rather than an activity requires NewTask.
                intent.AddFlags(ActivityFlags.NewTask);

                Android.App.Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {

            }
        }
    }
}
