// Stand-in for Mono.Android's Java.IO types that the Java bindings name: peers only.
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial interface ISerializable : IJavaObject
    {
    }

    public partial class File : Java.Lang.Object
    {
        protected File(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
