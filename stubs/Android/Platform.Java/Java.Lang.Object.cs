// Stands in for the Android platform: the members of Java.Lang.Object the app code uses.
using System;

namespace Java.Lang
{
    public partial class Object
    {
        /// <summary>The runtime class of this object, named after its managed type.</summary>
        public Class Class => Class.FromType(GetType());

        /// <summary>A Java array of the values; null for null.</summary>
        public static Object FromArray<T>(T[] value)
            => value == null ? null : new Object(Android.Runtime.JNIEnv.NewFakeHandle(), Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }
}
