// Stands in for the Glide image-loading SDK: no image is downloaded; the target view is left as it is.
using System;
using Android.Content;
using Android.Widget;

namespace Com.Bumptech.Glide
{
    public partial class Glide : Java.Lang.Object
    {
        private static readonly RequestManager Manager = new RequestManager();

        /// <summary>
        /// Returns one shared manager for every context and fragment; Glide gives each its own
        /// manager, bound to that lifecycle.
        /// </summary>
        public static RequestManager With(Context context) => Manager;

        public static RequestManager With(AndroidX.Fragment.App.Fragment fragment) => Manager;
    }

    public partial class RequestManager : Java.Lang.Object
    {
        public RequestBuilder Load(string url) => new RequestBuilder();

        public RequestBuilder Load(int resourceId) => new RequestBuilder();
    }

    public partial class RequestBuilder : Java.Lang.Object
    {
        public RequestBuilder DiskCacheStrategy(Load.Engine.DiskCacheStrategy strategy) => this;

        public RequestBuilder FitCenter() => this;

        public void Into(ImageView view)
        {
        }
    }
}

namespace Com.Bumptech.Glide.Load.Engine
{
    public partial class DiskCacheStrategy : Java.Lang.Object
    {
        private DiskCacheStrategy()
        {
        }

        public static DiskCacheStrategy Source { get; } = new DiskCacheStrategy();
    }
}
