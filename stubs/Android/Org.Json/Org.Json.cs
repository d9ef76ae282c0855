// Stand-in for Mono.Android's Org.Json types that the Java bindings name: peers only.
using System;
using Android.Runtime;

namespace Org.Json
{
    public partial class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
