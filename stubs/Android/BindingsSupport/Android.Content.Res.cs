// Stand-in for Mono.Android's Android.Content.Res types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class AssetManager : Java.Lang.Object
    {
        internal AssetManager()
        {
        }

        internal AssetManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class Resources : Java.Lang.Object
    {
        internal Resources()
        {
        }

        protected Resources(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
