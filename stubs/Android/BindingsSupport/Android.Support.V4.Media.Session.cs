// Stand-in for the Android Support library's Android.Support.V4.Media.Session types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Support.V4.Media.Session
{
    public partial class MediaSessionCompat : Java.Lang.Object
    {
        protected MediaSessionCompat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public sealed partial class Token : Java.Lang.Object
        {
            internal Token(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
