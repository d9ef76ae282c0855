// Stands in for the Picasso image-loading SDK: no image is downloaded; a load from the network
// fails, a load of a drawable resource sets that resource.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Square.Picasso
{
    public partial interface ICallback
    {
        void OnSuccess();

        void OnError();
    }

    public partial interface ITarget
    {
        void OnBitmapLoaded(Bitmap bitmap, Picasso.LoadedFrom from);

        void OnBitmapFailed(Drawable errorDrawable);

        void OnPrepareLoad(Drawable placeHolderDrawable);
    }

    public partial class Picasso : Java.Lang.Object
    {
        private static readonly Picasso Singleton = new Picasso();

        public static Picasso With(Context context) => Singleton;

        public RequestCreator Load(string path) => new RequestCreator(path, 0);

        public RequestCreator Load(int resourceId) => new RequestCreator(null, resourceId);

        public sealed partial class LoadedFrom : Java.Lang.Object
        {
            private LoadedFrom()
            {
            }
        }
    }

    public partial class RequestCreator : Java.Lang.Object
    {
        private readonly string _path;
        private readonly int _resourceId;

        internal RequestCreator(string path, int resourceId)
        {
            _path = path;
            _resourceId = resourceId;
        }

        public RequestCreator Placeholder(int placeholderResId) => this;

        public RequestCreator Placeholder(Drawable placeholderDrawable) => this;

        public RequestCreator NoPlaceholder() => this;

        public RequestCreator Fit() => this;

        public RequestCreator CenterInside() => this;

        public RequestCreator NoFade() => this;

        public RequestCreator Config(Bitmap.Config config) => this;

        public void Into(ImageView target) => Into(target, null);

        /// <summary>A resource is set on the view; a download fails and leaves the view as it is.</summary>
        public void Into(ImageView target, ICallback callback)
        {
            if (_resourceId != 0)
            {
                target.SetImageResource(_resourceId);
                callback?.OnSuccess();
            }
            else
            {
                callback?.OnError();
            }
        }

        public void Into(ITarget target) => target.OnBitmapFailed(null);

        /// <summary>Downloads synchronously; there is no network here, so it fails.</summary>
        public Bitmap Get() => throw new Java.IO.IOException("Failed to load " + (_path ?? _resourceId.ToString()));
    }
}
