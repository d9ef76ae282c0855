/*
 * Starts an activity for a result and passes the integer code, the result and the returned intent
 * to the given callback.
 */
using System;
using Android.App;
using Android.Content;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public interface IFileUploadWebChromeClientActivity
    {
        void StartActivity(Intent intent, int requestCode, Action<int, Result, Intent> resultCallback);
    }
}
