// Stand-in for Mono.Android's Android.Runtime JNI surface.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public partial interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
