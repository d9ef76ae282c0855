// Stand-in for Mono.Android's Android.Webkit types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Webkit
{
    public partial class WebView : Android.Widget.AbsoluteLayout
    {
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
