// Stand-in for Mono.Android's Android.Views types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Views
{
    public partial class ContextThemeWrapper : Android.Content.ContextWrapper
    {
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public abstract partial class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
