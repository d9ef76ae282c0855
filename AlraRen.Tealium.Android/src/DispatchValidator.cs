/*
 * Wraps the Java class com/tealium/library/DispatchValidator as an abstract managed peer, so
 * managed code can both call its Java methods and override them. Calls into Java go through the
 * shared _members table, which binds the JNI class name to this managed type. Calls from Java
 * follow the Register attribute on each virtual method: the runtime asks the named Get…Handler for
 * a delegate. That delegate's n_… method turns the raw JNI handles back into managed objects and
 * calls the virtual method, so an override in a subclass receives the Java call.
 * DispatchValidatorInvoker gives the abstract type a concrete class for wrapping an existing Java
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.library']/class[@name='DispatchValidator']"
	[global::Android.Runtime.Register ("com/tealium/library/DispatchValidator", DoNotGenerateAcw=true)]
	public abstract class DispatchValidator : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle, read from _members on each access rather than cached here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table shared by every call below; method lookups in it are keyed by
		/// name-plus-signature strings such as __id.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tealium/library/DispatchValidator", typeof (DispatchValidator));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Class and type at which member lookups stop, both taken from the same _members table so
		/// they always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DispatchValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tealium.library']/class[@name='DispatchValidator']/constructor[@name='DispatchValidator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DispatchValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so the Java constructor must
			// not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(DispatchValidator) lets a managed subclass get a Java
			// object of its own registered class. TransferLocalRef hands the new local reference
			// to this peer before FinishCreateInstance runs the Java "()V" constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate, created on the first request by the handler below and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_shouldDrop_Lcom_tealium_internal_data_Dispatch_;
#pragma warning disable 0169
		static Delegate GetShouldDrop_Lcom_tealium_internal_data_Dispatch_Handler ()
		{
			if (cb_shouldDrop_Lcom_tealium_internal_data_Dispatch_ == null)
				cb_shouldDrop_Lcom_tealium_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDrop_Lcom_tealium_internal_data_Dispatch_);
			return cb_shouldDrop_Lcom_tealium_internal_data_Dispatch_;
		}

		/// <summary>
		/// Entry point for Java calls to shouldDrop. DoNotTransfer leaves both references owned by
		/// the JNI caller, so this method releases neither of them.
		/// </summary>
		static bool n_ShouldDrop_Lcom_tealium_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatch)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.DispatchValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dispatch = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Internal.Data.Dispatch> (native_dispatch, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldDrop (dispatch);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DispatchValidator']/method[@name='shouldDrop' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[global::Android.Runtime.Register ("shouldDrop", "(Lcom/tealium/internal/data/Dispatch;)Z", "GetShouldDrop_Lcom_tealium_internal_data_Dispatch_Handler")]
		protected virtual unsafe bool ShouldDrop (AlraRen.Tealium.Android.Internal.Data.Dispatch dispatch)
		{
			const string __id = "shouldDrop.(Lcom/tealium/internal/data/Dispatch;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dispatch is sent to Java as a null reference (IntPtr.Zero) instead of
				// failing on the cast.
				__args [0] = new JniArgumentValue ((dispatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
				// Runs the Java shouldDrop on this object's handle and returns its boolean
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_shouldQueue_Lcom_tealium_internal_data_Dispatch_Z;
#pragma warning disable 0169
		static Delegate GetShouldQueue_Lcom_tealium_internal_data_Dispatch_ZHandler ()
		{
			if (cb_shouldQueue_Lcom_tealium_internal_data_Dispatch_Z == null)
				cb_shouldQueue_Lcom_tealium_internal_data_Dispatch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_ShouldQueue_Lcom_tealium_internal_data_Dispatch_Z);
			return cb_shouldQueue_Lcom_tealium_internal_data_Dispatch_Z;
		}

		/// <summary>
		/// Same path as n_ShouldDrop, with the Java boolean shouldQueue passed straight through to
		/// the managed override.
		/// </summary>
		static bool n_ShouldQueue_Lcom_tealium_internal_data_Dispatch_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatch, bool shouldQueue)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.DispatchValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dispatch = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Internal.Data.Dispatch> (native_dispatch, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldQueue (dispatch, shouldQueue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DispatchValidator']/method[@name='shouldQueue' and count(parameter)=2 and parameter[1][@type='com.tealium.internal.data.Dispatch'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("shouldQueue", "(Lcom/tealium/internal/data/Dispatch;Z)Z", "GetShouldQueue_Lcom_tealium_internal_data_Dispatch_ZHandler")]
		protected virtual unsafe bool ShouldQueue (AlraRen.Tealium.Android.Internal.Data.Dispatch dispatch, bool shouldQueue)
		{
			const string __id = "shouldQueue.(Lcom/tealium/internal/data/Dispatch;Z)Z";
			try {
				// Two slots in signature order: the dispatch handle first, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dispatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
				__args [1] = new JniArgumentValue (shouldQueue);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete subclass that adds no behaviour, so a Java DispatchValidator can be wrapped in a
	/// managed object even though the base class is abstract; its calls reach the Java
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/tealium/library/DispatchValidator", DoNotGenerateAcw=true)]
	internal class DispatchValidatorInvoker : DispatchValidator {

		public DispatchValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to DispatchValidatorInvoker, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tealium/library/DispatchValidator", typeof (DispatchValidatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

}
