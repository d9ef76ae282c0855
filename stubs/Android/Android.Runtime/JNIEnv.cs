// Stand-in for Mono.Android's Android.Runtime.JNIEnv and JValue: the raw JNI calls of the bindings.
// There is no JVM: object results are null references, boolean and numeric results false and zero,
// void calls and releases do nothing. Creating an instance, a string or a class or member id gives a
// fresh non-zero handle, so the peer exists as it would over an SDK that is present.
using System;
using System.Threading;

namespace Android.Runtime
{
    public partial struct JValue
    {
        readonly long value;

        public JValue(bool value) { this.value = value ? 1 : 0; }
        public JValue(int value) { this.value = value; }
        public JValue(long value) { this.value = value; }
        public JValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
        public JValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JValue(IntPtr value) { this.value = (long)value; }
        public JValue(IJavaObject value) { this.value = value == null ? 0 : (long)value.Handle; }
    }

    public static unsafe partial class JNIEnv
    {
        static long lastHandle;

        /// <summary>A handle no other live object holds.</summary>
        internal static IntPtr NewFakeHandle() => new IntPtr(Interlocked.Increment(ref lastHandle));

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewFakeHandle();

        /// <summary>
        /// Gives null for every handle, even one NewString just made, so a string handed to Java
        /// and read back comes out null; Mono.Android reads the Java string's characters.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        /// <summary>
        /// Returns the handle it got, where Mono.Android creates a separate global reference; as
        /// DeleteGlobalRef below frees nothing, freeing either has no effect here.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr FindClass(string classname) => NewFakeHandle();
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = NewFakeHandle();
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => NewFakeHandle();
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        /// <summary>
        /// Always false, so a binding that checks the Java type before a cast always takes its
        /// no-match branch; Mono.Android asks the JVM.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => NewFakeHandle();
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => NewFakeHandle();
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => NewFakeHandle();
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => NewFakeHandle();

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => false;
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => NewFakeHandle();
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => NewFakeHandle();
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => NewFakeHandle();
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewFakeHandle();

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : NewFakeHandle();
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
    }
}
