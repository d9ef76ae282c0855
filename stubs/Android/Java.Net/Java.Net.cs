// Stand-in for Mono.Android's Java.Net types that the Java bindings name: peers only.
using System;
using Android.Runtime;

namespace Java.Net
{
    public abstract partial class URLConnection : Java.Lang.Object
    {
        protected URLConnection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public abstract partial class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
