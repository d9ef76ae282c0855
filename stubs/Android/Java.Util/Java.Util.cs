// Stand-in for Mono.Android's Java.Util types that the Java bindings name: peers only.
using System;
using Android.Runtime;

namespace Java.Util
{
    public partial class Date : Java.Lang.Object
    {
        protected Date(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial interface IEventListener : IJavaObject
    {
    }

    public abstract partial class AbstractCollection : Java.Lang.Object
    {
        protected AbstractCollection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract int Size();

        /// <summary>
        /// Clear does nothing in this stub, whereas Java's AbstractCollection.clear removes each
        /// element through the collection's iterator.
        /// </summary>
        public virtual void Clear()
        {
        }
    }

    public abstract partial class AbstractList : AbstractCollection
    {
        protected AbstractList(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract Java.Lang.Object Get(int location);
    }
}
