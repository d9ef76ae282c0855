// Stand-in for the AndroidX packages' AndroidX.Core.App types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity
    {
        public ComponentActivity()
        {
        }

        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
