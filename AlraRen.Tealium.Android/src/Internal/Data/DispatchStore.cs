/*
 * Lets managed code call a Java object that implements the Java DispatchStore interface, and lets
 * Java call back into a managed IDispatchStore. Outward calls look up a JNI method ID on the
 * wrapped object's concrete class the first time they run, keep it in an instance field, and call
 * through JNIEnv. Inward calls arrive at the static n_ methods, which find the managed peer for
 * the Java this reference and forward to the matching member. Each Get...Handler builds the
 * delegate for its n_ method once and caches it. The constructor must run first so class_ref is
 * set before any method ID lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Internal.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.data']/interface[@name='DispatchStore']"
	[global::Android.Runtime.Register ("com/tealium/internal/data/DispatchStore", DoNotGenerateAcw=true)]
	internal class IDispatchStoreInvoker : global::Java.Lang.Object, global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore {

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/tealium/internal/data/DispatchStore", typeof (IDispatchStoreInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and freed in Dispose. Every method ID below is resolved against it rather
		/// than against the interface class.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Handle of the interface class itself, used only by Validate to check that an incoming
		/// object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a raw handle as IDispatchStore; transfer says whether the returned wrapper takes
		/// over the reference.
		/// </summary>
		public static AlraRen.Tealium.Android.Internal.Data.IDispatchStore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// throws InvalidCastException naming its actual Java class, so no wrapper is built around
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tealium.internal.data.DispatchStore"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: it is zeroed afterwards, so a second
		/// Dispose skips the delete, and the base Dispose then deals with the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated and handed to the base with the given ownership before the class
		/// is looked up from it.
		/// </summary>
		public IDispatchStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI call.
			// It is promoted to a global one so method IDs can be resolved later, and the local
			// one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for getCount calls coming from Java; its shape is (JNIEnv, this)
		/// returning int.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Resolves the managed peer with DoNotTransfer, because the JVM still owns the this
		/// reference, and returns its Count.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first Count read looks up getCount with descriptor ()I, meaning no
		/// arguments and an int result.
		/// </summary>
		IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount);
			}
		}

		static Delegate? cb_dequeueDispatches;
#pragma warning disable 0169
		static Delegate GetDequeueDispatchesHandler ()
		{
			if (cb_dequeueDispatches == null)
				cb_dequeueDispatches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DequeueDispatches);
			return cb_dequeueDispatches;
		}

		/// <summary>
		/// Converts the managed array returned by DequeueDispatches into a new Java array and
		/// returns that handle to the Java caller.
		/// </summary>
		static IntPtr n_DequeueDispatches (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.DequeueDispatches ());
		}
#pragma warning restore 0169

		IntPtr id_dequeueDispatches;
		public unsafe global::AlraRen.Tealium.Android.Internal.Data.Dispatch[] DequeueDispatches ()
		{
			if (id_dequeueDispatches == IntPtr.Zero)
				id_dequeueDispatches = JNIEnv.GetMethodID (class_ref, "dequeueDispatches", "()[Lcom/tealium/internal/data/Dispatch;");
			// The returned array's local reference is passed to GetArray with TransferLocalRef, so
			// it is released once the elements are wrapped as managed Dispatch objects.
			return (global::AlraRen.Tealium.Android.Internal.Data.Dispatch[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_dequeueDispatches), JniHandleOwnership.TransferLocalRef, typeof (global::AlraRen.Tealium.Android.Internal.Data.Dispatch));
		}

		static Delegate? cb_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_;
#pragma warning disable 0169
		static Delegate GetEnqueueDispatch_Lcom_tealium_internal_data_Dispatch_Handler ()
		{
			if (cb_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_ == null)
				cb_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnqueueDispatch_Lcom_tealium_internal_data_Dispatch_);
			return cb_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_;
		}

		static void n_EnqueueDispatch_Lcom_tealium_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument may be a Java null. GetObject then gives null, which is passed on to
			// EnqueueDispatch unchanged.
			global::AlraRen.Tealium.Android.Internal.Data.Dispatch? p0 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.Dispatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnqueueDispatch (p0);
		}
#pragma warning restore 0169

		IntPtr id_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_;
		public unsafe void EnqueueDispatch (global::AlraRen.Tealium.Android.Internal.Data.Dispatch? p0)
		{
			if (id_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_ == IntPtr.Zero)
				id_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "enqueueDispatch", "(Lcom/tealium/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Dispatch is sent to Java as a zero handle, which Java sees as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_enqueueDispatch_Lcom_tealium_internal_data_Dispatch_, __args);
		}

		static Delegate? cb_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_;
#pragma warning disable 0169
		static Delegate GetPurgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_Handler ()
		{
			if (cb_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_ == null)
				cb_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PurgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_);
			return cb_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_;
		}

		static void n_PurgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AlraRen.Tealium.Android.Internal.Data.Dispatch? p0 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.Dispatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PurgeUserNotConsented (p0);
		}
#pragma warning restore 0169

		IntPtr id_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_;
		/// <summary>
		/// Follows the same pattern as EnqueueDispatch: the method ID is looked up once, and a null
		/// argument reaches Java as null.
		/// </summary>
		public unsafe void PurgeUserNotConsented (global::AlraRen.Tealium.Android.Internal.Data.Dispatch? p0)
		{
			if (id_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_ == IntPtr.Zero)
				id_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "purgeUserNotConsented", "(Lcom/tealium/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_purgeUserNotConsented_Lcom_tealium_internal_data_Dispatch_, __args);
		}

		static Delegate? cb_update_IF;
#pragma warning disable 0169
		static Delegate GetUpdate_IFHandler ()
		{
			if (cb_update_IF == null)
				cb_update_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_Update_IF);
			return cb_update_IF;
		}

		/// <summary>
		/// The int and float arrive by value, so only the this reference needs a peer lookup.
		/// </summary>
		static void n_Update_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_update_IF;
		public unsafe void Update (int p0, float p1)
		{
			if (id_update_IF == IntPtr.Zero)
				id_update_IF = JNIEnv.GetMethodID (class_ref, "update", "(IF)V");
			// The two slots are filled in declared order to match the (IF)V descriptor: slot 0
			// holds the int and slot 1 the float. For example, Update(3, 0.5f) fills them with 3
			// and 0.5.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_update_IF, __args);
		}

	}
}
