// Stand-in for Mono.Android's Java.Lang.Object: a managed peer with no Java object behind it. A peer
// with a handle is kept in a table, so GetObject finds it again; a handle the table does not know
// (such as an SDK singleton) gets a new peer of the asked type. A peer made from managed code gets
// a handle of its own, as its new Java object would give it, and is found by it until it is disposed.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference>();

        static long lastHandle = 1L << 40;

        public Object()
        {
            Handle = new IntPtr(System.Threading.Interlocked.Increment(ref lastHandle));
            Remember(Handle, this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Forget(Handle, this);
            Handle = value;
            Remember(value, this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (peers) {
                if (peers.TryGetValue(handle, out var weak) && weak.Target is T known)
                    return known;
            }
            var peer = CreatePeer(typeof(T), handle, transfer) as T;
            Remember(handle, peer);
            return peer;
        }

        /// <summary>
        /// Builds a peer through its (IntPtr, JniHandleOwnership) constructor; an interface or
        /// abstract class is built through its generated Invoker. Null when there is none.
        /// </summary>
        static IJavaObject CreatePeer(Type type, IntPtr handle, JniHandleOwnership transfer)
        {
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker");
            var ctor = type?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            return ctor?.Invoke(new object[] { handle, transfer }) as IJavaObject;
        }

        internal static void Remember(IntPtr handle, IJavaObject peer)
        {
            if (handle == IntPtr.Zero || peer == null)
                return;
            lock (peers)
                peers[handle] = new WeakReference(peer);
        }

        internal static void Forget(IntPtr handle, IJavaObject peer)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (peers) {
                if (peers.TryGetValue(handle, out var weak) && (weak.Target == peer || weak.Target == null))
                    peers.Remove(handle);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            Forget(Handle, this);
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
