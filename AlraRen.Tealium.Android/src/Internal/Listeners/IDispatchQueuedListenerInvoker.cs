/*
 * Wraps a Java object that implements DispatchQueuedListener so managed code can call it through
 * IDispatchQueuedListener. Outbound calls resolve the Java method ID lazily against a cached
 * global class reference and invoke it through JNI. Inbound calls go through the static n_ method,
 * which turns raw JNI handles into managed peers before calling the managed implementation. The
 * constructor checks the handle's type and holds a global class reference, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	[global::Android.Runtime.RegisterAttribute ("com/tealium/internal/listeners/DispatchQueuedListener", DoNotGenerateAcw=true)]
	internal partial class IDispatchQueuedListenerInvoker : global::Java.Lang.Object, global::AlraRen.Tealium.Android.Internal.Listeners.IDispatchQueuedListener
	{

		/// <summary>
		/// This is a per-instance cache of the JNI method ID; IntPtr.Zero means the first
		/// OnDispatchQueued call has not resolved it yet.
		/// </summary>
		IntPtr id_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_;


		static Delegate cb_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_;
#pragma warning disable 0169
		static Delegate GetOnDispatchQueued_Lcom_tealium_internal_data_Dispatch_Handler ()
		{
			// The delegate is built on first request and kept in a static field, so later lookups
			// by the runtime return the same instance.
			if (cb_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_ == null)
				cb_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDispatchQueued_Lcom_tealium_internal_data_Dispatch_);
			return cb_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_;
		}

		static void n_OnDispatchQueued_Lcom_tealium_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the caller owns these JNI handles for the length of
			// the callback, so GetObject must not take or free them.
			global::AlraRen.Tealium.Android.Internal.Listeners.IDispatchQueuedListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Listeners.IDispatchQueuedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AlraRen.Tealium.Android.Internal.Data.Dispatch p0 = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Internal.Data.Dispatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDispatchQueued (p0);
		}
#pragma warning restore 0169

		IntPtr class_ref;

		public static new IDispatchQueuedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDispatchQueuedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any handle whose Java object does not implement the interface is rejected here,
			// before the base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tealium.internal.listeners.DispatchQueuedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDispatchQueuedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame. It is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tealium/internal/listeners/DispatchQueuedListener", typeof (IDispatchQueuedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe void OnDispatchQueued (AlraRen.Tealium.Android.Internal.Data.Dispatch p0)
		{
			// The method ID is looked up on the object's own class, not on the interface type.
			if (id_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_ == IntPtr.Zero)
				id_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchQueued", "(Lcom/tealium/internal/data/Dispatch;)V");
			// One stack JValue slot matches the single Dispatch argument in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDispatchQueued_Lcom_tealium_internal_data_Dispatch_, __args);
		}

	}
}
