// Stand-in for Mono.Android's Java.Util.Concurrent types that the Java bindings name: peers only.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    public partial interface IExecutor : IJavaObject
    {
    }
}
