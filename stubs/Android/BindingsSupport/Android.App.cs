// Stand-in for Mono.Android's Android.App, as far as the Java bindings (010-015) name it: types with their
// peer constructor only. The Android platform part of the stand-in fills these out.
using System;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : Android.Content.ContextWrapper
    {
        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class Activity : Android.Views.ContextThemeWrapper
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public sealed partial class Notification : Java.Lang.Object
    {
        internal Notification(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
