// Stands in for small Android libraries the app uses: PhotoView (zoomable images), Apmem FlowLayout
// and the Apache HTTP exception Android ships.
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace UK.CO.Senab.Photoview
{
    /// <summary>Zooming needs touches and a screen; the attacher keeps its settings only.</summary>
    public partial class PhotoViewAttacher : Java.Lang.Object
    {
        public PhotoViewAttacher(ImageView imageView)
        {
            ImageView = imageView;
        }

        public ImageView ImageView { get; }

        public float MaximumScale { get; set; } = 3f;

        public void Update()
        {
        }
    }
}

namespace Apmem
{
    public partial class FlowLayout : ViewGroup
    {
        public FlowLayout(Context context) : base(context)
        {
        }

        public FlowLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected FlowLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Org.Apache.Http
{
    public partial class NoHttpResponseException : Java.IO.IOException
    {
        public NoHttpResponseException(string message) : base(message)
        {
        }
    }
}
