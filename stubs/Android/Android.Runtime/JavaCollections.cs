// Stand-in for Mono.Android's Android.Runtime Java collection wrappers, as the bindings use them:
// turning a managed collection into a Java one to pass along, and a Java result back. No JVM hands
// a collection back here, so a result is null.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public partial class JavaCollection<T> : Java.Lang.Object
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewFakeHandle();
    }

    public partial class JavaList<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewFakeHandle();
    }

    public partial class JavaSet<T> : Java.Lang.Object
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewFakeHandle();
    }

    public partial class JavaDictionary : Java.Lang.Object
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewFakeHandle();
    }

    public partial class JavaDictionary<K, V> : JavaDictionary
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewFakeHandle();
    }
}
