// Stand-in for Mono.Android's Android.Views, Android.Widget, Android.Webkit and Android.Util, as far as the Java bindings (010-015) name it: types with their
// peer constructor only. The Android platform part of the stand-in fills these out.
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

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject
    {
    }
}
