// Stand-in for Mono.Android's Android.Util types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject
    {
    }
}
