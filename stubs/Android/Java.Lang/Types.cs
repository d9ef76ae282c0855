// Stand-in for Mono.Android's Java.Lang Throwable, Enum, Boolean and Integer as the bindings use
// them. Boolean and Integer made here keep their value, as java.lang boxes do.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            Object.Remember(handle, this);
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            Object.Forget(Handle, this);
            Handle = IntPtr.Zero;
        }
    }

    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public sealed partial class Boolean : Object
    {
        public static readonly Boolean False = new Boolean(false);
        public static readonly Boolean True = new Boolean(true);

        readonly bool value;

        public Boolean(bool value)
            : base(JNIEnv.NewFakeHandle(), JniHandleOwnership.TransferLocalRef)
        {
            this.value = value;
        }

        /// <summary>
        /// A Boolean built from a handle, as GetObject builds one, keeps its value field false
        /// here, so BooleanValue gives false whatever the Java object holds.
        /// </summary>
        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool BooleanValue() => value;

        public override string ToString() => value ? "true" : "false";
    }

    public sealed partial class Integer : Object
    {
        readonly int value;

        public Integer(int value)
            : base(JNIEnv.NewFakeHandle(), JniHandleOwnership.TransferLocalRef)
        {
            this.value = value;
        }

        /// <summary>
        /// Likewise, an Integer built from a handle reports 0 here rather than the Java value.
        /// </summary>
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int IntValue() => value;

        public override string ToString() => value.ToString();
    }
}
