using Android.App;
using Android.Webkit;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    /// <summary>
    /// Lets a page's file input pick a file: the chooser is started through the activity when it
    /// implements <see cref="IFileUploadWebChromeClientActivity"/>, and its result goes back to the
    /// page. Other activities get the web view's default, which shows no chooser.
    /// </summary>
    public class FileUploadWebChromeClient : WebChromeClient
    {
        private const int FileChooserRequestCode = 4711;

        private readonly Activity _activity;

        public FileUploadWebChromeClient(Activity activity)
        {
            _activity = activity;
        }

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            if (!(_activity is IFileUploadWebChromeClientActivity uploadActivity))
            {
                return base.OnShowFileChooser(webView, filePathCallback, fileChooserParams);
            }

            // The page waits for exactly one answer; a cancelled chooser answers null.
            uploadActivity.StartActivity(fileChooserParams.CreateIntent(), FileChooserRequestCode, (requestCode, result, data) =>
                filePathCallback.OnReceiveValue(Java.Lang.Object.FromArray(FileChooserParams.ParseResult((int)result, data))));
            return true;
        }
    }
}
