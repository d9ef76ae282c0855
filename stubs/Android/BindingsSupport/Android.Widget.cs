// Stand-in for Mono.Android's Android.Widget types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Widget
{
    public partial class FrameLayout : Android.Views.ViewGroup
    {
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class AbsoluteLayout : Android.Views.ViewGroup
    {
        protected AbsoluteLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
