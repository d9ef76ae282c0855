using Android.OS;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// Model to fragment factory for <see cref="ImageFragment"/>.
    /// </summary>
    public class ImageFragmentFactory : Components.Android.IFragmentFactory<ImageViewModel>
    {
        private readonly IJsonParser _jsonParser;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageFragmentFactory"/> class.
        /// </summary>
        /// <param name="jsonParser">The json parser.</param>
        public ImageFragmentFactory(IJsonParser jsonParser)
        {
            _jsonParser = jsonParser;
        }

        /// <inheritdoc />
        public Fragment Create(ImageViewModel data)
        {
            // Data goes through the argument bundle as JSON so the fragment can rebuild its image
            // after the system recreates it.
            var fragment = new ImageFragment();
            var arguments = new Bundle();
            arguments.PutString(ImageFragment.KeyImage, _jsonParser.SerializeObject(data));
            fragment.Arguments = arguments;

            return fragment;
        }
    }
}
