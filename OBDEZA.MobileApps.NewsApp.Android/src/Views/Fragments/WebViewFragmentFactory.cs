using Android.OS;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// Url to fragment factory for <see cref="WebViewFragment"/>.
    /// </summary>
    public class WebViewFragmentFactory : Components.Android.IFragmentFactory<string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebViewFragmentFactory"/> class.
        /// </summary>
        public WebViewFragmentFactory()
        {
        }

        /// <inheritdoc />
        public Fragment Create(string data)
        {
            // A URL passed in the bundle survives fragment recreation, unlike a constructor
            // argument.
            var arguments = new Bundle();
            arguments.PutString(WebViewFragment.KeyUrl, data);

            return new WebViewFragment
            {
                Arguments = arguments
            };
        }
    }
}
