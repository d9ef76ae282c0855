// Stand-in for Mono.Android's Android.Runtime.XAPeerMembers (the bindings' member cache) and
// JNINativeWrapper (which wraps the callbacks Java calls into managed code).
using System;
using Java.Interop;

namespace Android.Runtime
{
    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }

        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
            : base(jniPeerTypeName, managedPeerType, isInterface)
        {
        }
    }

    public static partial class JNINativeWrapper
    {
        /// <summary>No JVM calls back here, so the callback is handed on as it is.</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
