/*
 * Exposes a Java switch view class and its observer interface to C# through JNI. Calls from C# go
 * one way: each managed member builds a "name.signature" key, looks the Java member up in the
 * shared _members table and invokes it on this peer's handle. Calls from Java go the other way:
 * each overridable member has a static handler getter that builds and caches a delegate to an n_
 * method, which turns raw JNI handles back into managed objects and calls the managed member, so a
 * C# override runs. The nested invoker wraps a Java object that implements the observer interface
 * and forwards OnCheckStateChange to it through a method ID it caches. Constructors either keep a
 * handle that is already set or create the Java object in a start step and a finish step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.RM.Rmswitch {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']"
	[global::Android.Runtime.Register ("com/rm/rmswitch/RMSwitch", DoNotGenerateAcw=true)]
	public class RMSwitch : global::Com.RM.Rmswitch.RMAbstractSwitch {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/interface[@name='RMSwitchObserver']"
		[Register ("com/rm/rmswitch/RMSwitch$RMSwitchObserver", "", "Com.RM.Rmswitch.RMSwitch/IRMSwitchObserverInvoker")]
		public interface IRMSwitchObserver : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/interface[@name='RMSwitchObserver']/method[@name='onCheckStateChange' and count(parameter)=2 and parameter[1][@type='com.rm.rmswitch.RMSwitch'] and parameter[2][@type='boolean']]"
			[Register ("onCheckStateChange", "(Lcom/rm/rmswitch/RMSwitch;Z)V", "GetOnCheckStateChange_Lcom_rm_rmswitch_RMSwitch_ZHandler:Com.RM.Rmswitch.RMSwitch/IRMSwitchObserverInvoker, AlraRen.RmSwitch")]
			void OnCheckStateChange (global::Com.RM.Rmswitch.RMSwitch? p0, bool p1);
		}
		
		/// <summary>
		/// Wraps a Java object that already implements the observer interface, so C# can hold it as
		/// IRMSwitchObserver and call into it. The interface's Register attribute names this type,
		/// which lets the runtime build one when a handle to a Java-side observer reaches managed
		/// code.
		/// </summary>
		[global::Android.Runtime.Register ("com/rm/rmswitch/RMSwitch$RMSwitchObserver", DoNotGenerateAcw=true)]
		internal class IRMSwitchObserverInvoker : global::Java.Lang.Object, global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver {
			
			/// <summary>
			/// JNI class of the observer interface, read from this invoker's own peer-member table;
			/// Validate tests every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference to the wrapped object's runtime class, made in the constructor and
			/// released in Dispose, and zero after that. Method lookups go through this class, so
			/// they find the implementing class's method.
			/// </summary>
			IntPtr class_ref;
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Returns the managed wrapper for a handle; transfer decides whether the wrapper takes
			/// over the JNI reference (TransferLocalRef) or leaves it with the caller
			/// (DoNotTransfer).
			/// </summary>
			public static global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver> (handle, transfer);
			}
			
			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the
			/// interface fails here with InvalidCastException naming its actual Java class, instead
			/// of producing a wrapper whose calls would fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.rm.rmswitch.RMSwitch.RMSwitchObserver"));
				// On success the handle passes through unchanged, so Validate can sit inline in
				// the base-constructor call.
				return handle;
			}
			
			/// <summary>
			/// Frees the class reference before the base disposal runs. Resetting the field to zero
			/// makes a second Dispose skip the delete, so the global reference is released at most
			/// once.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Reports the wrapped object's own runtime class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Validate runs as the argument to the base constructor, so a wrong handle throws
			/// before any peer state is set up.
			/// </summary>
			public IRMSwitchObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only during the current
				// native frame. It is promoted to a global reference so later calls can keep using
				// it, and the local one is deleted at once so it does not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Delegate shared by all invokers; it stays null until the handler getter below first
			/// runs, and is then reused.
			/// </summary>
			static Delegate? cb_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register attribute. The runtime calls it to get the
			/// native entry point for onCheckStateChange when a managed type that implements the
			/// interface is exposed to Java.
			/// </summary>
			static Delegate GetOnCheckStateChange_Lcom_rm_rmswitch_RMSwitch_ZHandler ()
			{
				// Lazy creation: the first call builds the wrapped delegate and later calls return
				// the same one. JNINativeWrapper wraps the method so a managed exception is
				// handled by the runtime before control goes back to Java.
				if (cb_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z is null)
					cb_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z);
				return cb_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z;
			}
			
			/// <summary>
			/// Entry point when Java calls onCheckStateChange on a managed implementer.
			/// native__this is resolved to its managed peer, native_p0 to an RMSwitch (null for a
			/// zero handle), and the bool passes straight through. DoNotTransfer leaves both
			/// references owned by the Java caller.
			/// </summary>
			static void n_OnCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.RM.Rmswitch.RMSwitch? p0 = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCheckStateChange (p0, p1);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Method ID for onCheckStateChange, cached per invoker instance; IntPtr.Zero means it
			/// has not been looked up yet on class_ref.
			/// </summary>
			IntPtr id_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z;
			public unsafe void OnCheckStateChange (global::Com.RM.Rmswitch.RMSwitch? p0, bool p1)
			{
				if (id_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z == IntPtr.Zero)
					id_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z = JNIEnv.GetMethodID (class_ref, "onCheckStateChange", "(Lcom/rm/rmswitch/RMSwitch;Z)V");
				// The two arguments live in a stack buffer that exists only for this call.
				JValue* __args = stackalloc JValue [2];
				// A null switch is sent as a zero handle, which Java receives as null; otherwise
				// the switch's own handle is passed.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// Virtual JNI call on the wrapped object, so the implementing class's method runs.
				JNIEnv.CallVoidMethod  (Handle, id_onCheckStateChange_Lcom_rm_rmswitch_RMSwitch_Z, __args);
			}
			
			/// <summary>
			/// Peer-member table for the observer interface, which supplies java_class_ref and
			/// ThresholdType.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/rm/rmswitch/RMSwitch$RMSwitchObserver", typeof (IRMSwitchObserverInvoker));
		}
		
		/// <summary>
		/// Shared member table for RMSwitch. Every property getter and setter, method and
		/// constructor below finds its Java member here by a "name.signature" key and invokes it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/rm/rmswitch/RMSwitch", typeof (RMSwitch));
		
		/// <summary>
		/// Handle of the Java class for RMSwitch itself, not the runtime class of any one instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, RMSwitch always reports the fixed RMSwitch class here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java RMSwitch. It neither creates a Java object
		/// nor checks the handle; transfer decides whether this peer takes over the reference.
		/// </summary>
		protected RMSwitch (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchAspectRatio; null until
		/// GetGetSwitchAspectRatioHandler first runs.
		/// </summary>
		static Delegate? cb_getSwitchAspectRatio;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute, so it supplies the native
		/// callback when a managed subclass overrides SwitchAspectRatio.
		/// </summary>
		static Delegate GetGetSwitchAspectRatioHandler ()
		{
			if (cb_getSwitchAspectRatio is null)
				cb_getSwitchAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSwitchAspectRatio);
			return cb_getSwitchAspectRatio;
		}
		
		/// <summary>
		/// Called from Java: native__this is resolved to its managed peer and SwitchAspectRatio is
		/// read from it, which reaches a C# override if one exists.
		/// </summary>
		static float n_GetSwitchAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchAspectRatio;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchAspectRatio' and count(parameter)=0]"
		public override unsafe float SwitchAspectRatio {
			[Register ("getSwitchAspectRatio", "()F", "GetGetSwitchAspectRatioHandler")]
			get {
				// The key pairs the Java name with its JNI signature ()F, meaning no arguments and
				// a float result.
				const string __id = "getSwitchAspectRatio.()F";
				try {
					// InvokeVirtualSingleMethod returns that float. When this object is a managed
					// subclass, the library calls the RMSwitch implementation non-virtually, so an
					// override that reads base.SwitchAspectRatio does not loop back into itself.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Same pattern for getSwitchBkgCheckedColor: the delegate stays null until the getter
		/// below first builds it.
		/// </summary>
		static Delegate? cb_getSwitchBkgCheckedColor;
#pragma warning disable 0169
		static Delegate GetGetSwitchBkgCheckedColorHandler ()
		{
			if (cb_getSwitchBkgCheckedColor is null)
				cb_getSwitchBkgCheckedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchBkgCheckedColor);
			return cb_getSwitchBkgCheckedColor;
		}
		
		/// <summary>
		/// Returns the colour to Java as a plain int, with no conversion.
		/// </summary>
		static int n_GetSwitchBkgCheckedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchBkgCheckedColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchBkgCheckedColor; kept apart from the getter's
		/// delegate because the signatures differ.
		/// </summary>
		static Delegate? cb_setSwitchBkgCheckedColor_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchBkgCheckedColor_IHandler ()
		{
			if (cb_setSwitchBkgCheckedColor_I is null)
				cb_setSwitchBkgCheckedColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchBkgCheckedColor_I);
			return cb_setSwitchBkgCheckedColor_I;
		}
		
		/// <summary>
		/// The int from Java is assigned to the managed property, so a C# override of the setter
		/// sees it.
		/// </summary>
		static void n_SetSwitchBkgCheckedColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchBkgCheckedColor = color;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchBkgCheckedColor' and count(parameter)=0]"
		public virtual unsafe int SwitchBkgCheckedColor {
			[Register ("getSwitchBkgCheckedColor", "()I", "GetGetSwitchBkgCheckedColorHandler")]
			get {
				// Signature ()I: no arguments, int result, read back through
				// InvokeVirtualInt32Method.
				const string __id = "getSwitchBkgCheckedColor.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setSwitchBkgCheckedColor", "(I)V", "GetSetSwitchBkgCheckedColor_IHandler")]
			set {
				// Signature (I)V: one int argument, no result.
				const string __id = "setSwitchBkgCheckedColor.(I)V";
				try {
					// The single argument sits in a one-slot stack buffer that exists only for the
					// duration of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchBkgNotCheckedColor.
		/// </summary>
		static Delegate? cb_getSwitchBkgNotCheckedColor;
#pragma warning disable 0169
		static Delegate GetGetSwitchBkgNotCheckedColorHandler ()
		{
			if (cb_getSwitchBkgNotCheckedColor is null)
				cb_getSwitchBkgNotCheckedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchBkgNotCheckedColor);
			return cb_getSwitchBkgNotCheckedColor;
		}
		
		/// <summary>
		/// Reads the managed property, so a subclass override supplies the value Java receives.
		/// </summary>
		static int n_GetSwitchBkgNotCheckedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchBkgNotCheckedColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchBkgNotCheckedColor.
		/// </summary>
		static Delegate? cb_setSwitchBkgNotCheckedColor_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchBkgNotCheckedColor_IHandler ()
		{
			if (cb_setSwitchBkgNotCheckedColor_I is null)
				cb_setSwitchBkgNotCheckedColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchBkgNotCheckedColor_I);
			return cb_setSwitchBkgNotCheckedColor_I;
		}
		
		/// <summary>
		/// Passes the int from Java unchanged to the managed setter.
		/// </summary>
		static void n_SetSwitchBkgNotCheckedColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchBkgNotCheckedColor = color;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchBkgNotCheckedColor' and count(parameter)=0]"
		public virtual unsafe int SwitchBkgNotCheckedColor {
			[Register ("getSwitchBkgNotCheckedColor", "()I", "GetGetSwitchBkgNotCheckedColorHandler")]
			get {
				// Same int-returning call as the checked colour, under a different key.
				const string __id = "getSwitchBkgNotCheckedColor.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setSwitchBkgNotCheckedColor", "(I)V", "GetSetSwitchBkgNotCheckedColor_IHandler")]
			set {
				// The value goes to Java as given; the managed side does not check its range.
				const string __id = "setSwitchBkgNotCheckedColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchCurrentBkgDrawable.
		/// </summary>
		static Delegate? cb_getSwitchCurrentBkgDrawable;
#pragma warning disable 0169
		static Delegate GetGetSwitchCurrentBkgDrawableHandler ()
		{
			if (cb_getSwitchCurrentBkgDrawable is null)
				cb_getSwitchCurrentBkgDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentBkgDrawable);
			return cb_getSwitchCurrentBkgDrawable;
		}
		
		/// <summary>
		/// Called from Java when a subclass overrides the property getter.
		/// </summary>
		static IntPtr n_GetSwitchCurrentBkgDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the drawable as the return
			// value, or zero when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentBkgDrawable);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchCurrentBkgDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable? SwitchCurrentBkgDrawable {
			[Register ("getSwitchCurrentBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentBkgDrawableHandler")]
			get {
				// Signature: no arguments, a Drawable result.
				const string __id = "getSwitchCurrentBkgDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// InvokeVirtualObjectMethod returns a local reference to the Java result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef the returned wrapper takes over that local reference,
					// so it is not leaked; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchCurrentToggleBkgDrawable.
		/// </summary>
		static Delegate? cb_getSwitchCurrentToggleBkgDrawable;
#pragma warning disable 0169
		static Delegate GetGetSwitchCurrentToggleBkgDrawableHandler ()
		{
			if (cb_getSwitchCurrentToggleBkgDrawable is null)
				cb_getSwitchCurrentToggleBkgDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentToggleBkgDrawable);
			return cb_getSwitchCurrentToggleBkgDrawable;
		}
		
		/// <summary>
		/// Resolves the Java receiver and reads the managed property.
		/// </summary>
		static IntPtr n_GetSwitchCurrentToggleBkgDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The drawable, or zero for null, goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentToggleBkgDrawable);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchCurrentToggleBkgDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable? SwitchCurrentToggleBkgDrawable {
			[Register ("getSwitchCurrentToggleBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleBkgDrawableHandler")]
			get {
				const string __id = "getSwitchCurrentToggleBkgDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// Same object-returning path as the current background drawable.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the local reference moves to the wrapper that is returned.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchCurrentToggleDrawable.
		/// </summary>
		static Delegate? cb_getSwitchCurrentToggleDrawable;
#pragma warning disable 0169
		static Delegate GetGetSwitchCurrentToggleDrawableHandler ()
		{
			if (cb_getSwitchCurrentToggleDrawable is null)
				cb_getSwitchCurrentToggleDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentToggleDrawable);
			return cb_getSwitchCurrentToggleDrawable;
		}
		
		/// <summary>
		/// Java-to-C# entry for the toggle drawable getter.
		/// </summary>
		static IntPtr n_GetSwitchCurrentToggleDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null on the managed side reaches Java as a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentToggleDrawable);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchCurrentToggleDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable? SwitchCurrentToggleDrawable {
			[Register ("getSwitchCurrentToggleDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleDrawableHandler")]
			get {
				const string __id = "getSwitchCurrentToggleDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// The Java method returns a local reference that the following line hands to
					// the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchStandardHeight.
		/// </summary>
		static Delegate? cb_getSwitchStandardHeight;
#pragma warning disable 0169
		static Delegate GetGetSwitchStandardHeightHandler ()
		{
			if (cb_getSwitchStandardHeight is null)
				cb_getSwitchStandardHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchStandardHeight);
			return cb_getSwitchStandardHeight;
		}
		
		/// <summary>
		/// Returns the managed height, so a C# override decides what Java sees.
		/// </summary>
		static int n_GetSwitchStandardHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchStandardHeight;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchStandardHeight' and count(parameter)=0]"
		public override unsafe int SwitchStandardHeight {
			[Register ("getSwitchStandardHeight", "()I", "GetGetSwitchStandardHeightHandler")]
			get {
				// Read-only here: only a getter is bound for this Java member.
				const string __id = "getSwitchStandardHeight.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchStandardWidth.
		/// </summary>
		static Delegate? cb_getSwitchStandardWidth;
#pragma warning disable 0169
		static Delegate GetGetSwitchStandardWidthHandler ()
		{
			if (cb_getSwitchStandardWidth is null)
				cb_getSwitchStandardWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchStandardWidth);
			return cb_getSwitchStandardWidth;
		}
		
		/// <summary>
		/// Returns the managed width to Java unchanged.
		/// </summary>
		static int n_GetSwitchStandardWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchStandardWidth;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchStandardWidth' and count(parameter)=0]"
		public override unsafe int SwitchStandardWidth {
			[Register ("getSwitchStandardWidth", "()I", "GetGetSwitchStandardWidthHandler")]
			get {
				// Int result through the same virtual or non-virtual dispatch as the other
				// getters.
				const string __id = "getSwitchStandardWidth.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchToggleCheckedColor.
		/// </summary>
		static Delegate? cb_getSwitchToggleCheckedColor;
#pragma warning disable 0169
		static Delegate GetGetSwitchToggleCheckedColorHandler ()
		{
			if (cb_getSwitchToggleCheckedColor is null)
				cb_getSwitchToggleCheckedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchToggleCheckedColor);
			return cb_getSwitchToggleCheckedColor;
		}
		
		/// <summary>
		/// Reads the managed property for a Java caller.
		/// </summary>
		static int n_GetSwitchToggleCheckedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchToggleCheckedColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleCheckedColor.
		/// </summary>
		static Delegate? cb_setSwitchToggleCheckedColor_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleCheckedColor_IHandler ()
		{
			if (cb_setSwitchToggleCheckedColor_I is null)
				cb_setSwitchToggleCheckedColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleCheckedColor_I);
			return cb_setSwitchToggleCheckedColor_I;
		}
		
		/// <summary>
		/// Assigns the colour Java passed to the managed setter.
		/// </summary>
		static void n_SetSwitchToggleCheckedColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchToggleCheckedColor = color;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchToggleCheckedColor' and count(parameter)=0]"
		public virtual unsafe int SwitchToggleCheckedColor {
			[Register ("getSwitchToggleCheckedColor", "()I", "GetGetSwitchToggleCheckedColorHandler")]
			get {
				// Int getter for the toggle's checked colour.
				const string __id = "getSwitchToggleCheckedColor.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setSwitchToggleCheckedColor", "(I)V", "GetSetSwitchToggleCheckedColor_IHandler")]
			set {
				const string __id = "setSwitchToggleCheckedColor.(I)V";
				try {
					// One-slot argument buffer for the int colour.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchToggleCheckedDrawable.
		/// </summary>
		static Delegate? cb_getSwitchToggleCheckedDrawable;
#pragma warning disable 0169
		static Delegate GetGetSwitchToggleCheckedDrawableHandler ()
		{
			if (cb_getSwitchToggleCheckedDrawable is null)
				cb_getSwitchToggleCheckedDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchToggleCheckedDrawable);
			return cb_getSwitchToggleCheckedDrawable;
		}
		
		/// <summary>
		/// Entry point for a Java read of the checked toggle drawable on a managed subclass.
		/// </summary>
		static IntPtr n_GetSwitchToggleCheckedDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference to the drawable, or zero for null, becomes the return value.
			return JNIEnv.ToLocalJniHandle (__this.SwitchToggleCheckedDrawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleCheckedDrawable.
		/// </summary>
		static Delegate? cb_setSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_ is null)
				cb_setSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_;
		}
		
		/// <summary>
		/// Java-to-C# entry for the drawable setter.
		/// </summary>
		static void n_SetSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_drawable gives null, which is assigned as is; DoNotTransfer leaves the
			// reference with the Java caller.
			global::Android.Graphics.Drawables.Drawable? drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToggleCheckedDrawable = drawable;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchToggleCheckedDrawable' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? SwitchToggleCheckedDrawable {
			[Register ("getSwitchToggleCheckedDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchToggleCheckedDrawableHandler")]
			get {
				const string __id = "getSwitchToggleCheckedDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// The object result arrives as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned wrapper owns and later frees that reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSwitchToggleCheckedDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSwitchToggleCheckedDrawable_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setSwitchToggleCheckedDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null drawable goes to Java as a zero handle, meaning null there; otherwise
					// the drawable's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchToggleNotCheckedColor.
		/// </summary>
		static Delegate? cb_getSwitchToggleNotCheckedColor;
#pragma warning disable 0169
		static Delegate GetGetSwitchToggleNotCheckedColorHandler ()
		{
			if (cb_getSwitchToggleNotCheckedColor is null)
				cb_getSwitchToggleNotCheckedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchToggleNotCheckedColor);
			return cb_getSwitchToggleNotCheckedColor;
		}
		
		/// <summary>
		/// Returns the managed colour to Java.
		/// </summary>
		static int n_GetSwitchToggleNotCheckedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwitchToggleNotCheckedColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleNotCheckedColor.
		/// </summary>
		static Delegate? cb_setSwitchToggleNotCheckedColor_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleNotCheckedColor_IHandler ()
		{
			if (cb_setSwitchToggleNotCheckedColor_I is null)
				cb_setSwitchToggleNotCheckedColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleNotCheckedColor_I);
			return cb_setSwitchToggleNotCheckedColor_I;
		}
		
		/// <summary>
		/// Routes the int from Java into the managed setter.
		/// </summary>
		static void n_SetSwitchToggleNotCheckedColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchToggleNotCheckedColor = color;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchToggleNotCheckedColor' and count(parameter)=0]"
		public virtual unsafe int SwitchToggleNotCheckedColor {
			[Register ("getSwitchToggleNotCheckedColor", "()I", "GetGetSwitchToggleNotCheckedColorHandler")]
			get {
				// Int getter for the toggle's unchecked colour.
				const string __id = "getSwitchToggleNotCheckedColor.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setSwitchToggleNotCheckedColor", "(I)V", "GetSetSwitchToggleNotCheckedColor_IHandler")]
			set {
				const string __id = "setSwitchToggleNotCheckedColor.(I)V";
				try {
					// The int is packed into a single-slot stack buffer and passed unchanged.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getSwitchToggleNotCheckedDrawable.
		/// </summary>
		static Delegate? cb_getSwitchToggleNotCheckedDrawable;
#pragma warning disable 0169
		static Delegate GetGetSwitchToggleNotCheckedDrawableHandler ()
		{
			if (cb_getSwitchToggleNotCheckedDrawable is null)
				cb_getSwitchToggleNotCheckedDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchToggleNotCheckedDrawable);
			return cb_getSwitchToggleNotCheckedDrawable;
		}
		
		/// <summary>
		/// Resolves the receiver for a Java read of the unchecked toggle drawable.
		/// </summary>
		static IntPtr n_GetSwitchToggleNotCheckedDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returned as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.SwitchToggleNotCheckedDrawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleNotCheckedDrawable.
		/// </summary>
		static Delegate? cb_setSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_ is null)
				cb_setSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_;
		}
		
		/// <summary>
		/// Java-to-C# entry for the unchecked drawable setter.
		/// </summary>
		static void n_SetSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes null; a nonzero one is wrapped without taking ownership.
			global::Android.Graphics.Drawables.Drawable? drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToggleNotCheckedDrawable = drawable;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getSwitchToggleNotCheckedDrawable' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? SwitchToggleNotCheckedDrawable {
			[Register ("getSwitchToggleNotCheckedDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchToggleNotCheckedDrawableHandler")]
			get {
				const string __id = "getSwitchToggleNotCheckedDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// The object result is a local reference handed on to GetObject.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSwitchToggleNotCheckedDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSwitchToggleNotCheckedDrawable_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setSwitchToggleNotCheckedDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to addSwitchObserver.
		/// </summary>
		static Delegate? cb_addSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_;
#pragma warning disable 0169
		static Delegate GetAddSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_Handler ()
		{
			if (cb_addSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ is null)
				cb_addSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_);
			return cb_addSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_;
		}
		
		/// <summary>
		/// Entry point when Java calls addSwitchObserver on a managed subclass.
		/// </summary>
		static void n_AddSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchObserver)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java-side observer arrives wrapped in IRMSwitchObserverInvoker, while a managed
			// observer comes back as its existing managed object.
			global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver? switchObserver = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver> (native_switchObserver, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSwitchObserver (switchObserver);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='addSwitchObserver' and count(parameter)=1 and parameter[1][@type='com.rm.rmswitch.RMSwitch.RMSwitchObserver']]"
		[Register ("addSwitchObserver", "(Lcom/rm/rmswitch/RMSwitch$RMSwitchObserver;)V", "GetAddSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_Handler")]
		public virtual unsafe void AddSwitchObserver (global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver? switchObserver)
		{
			// Signature takes one observer and returns nothing.
			const string __id = "addSwitchObserver.(Lcom/rm/rmswitch/RMSwitch$RMSwitchObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the observer to derive from Java.Lang.Object and throws
				// InvalidCastException otherwise; null goes to Java as null.
				__args [0] = new JniArgumentValue ((switchObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchObserver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to changeToggleGravity.
		/// </summary>
		static Delegate? cb_changeToggleGravity;
#pragma warning disable 0169
		static Delegate GetChangeToggleGravityHandler ()
		{
			if (cb_changeToggleGravity is null)
				cb_changeToggleGravity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ChangeToggleGravity);
			return cb_changeToggleGravity;
		}
		
		/// <summary>
		/// Lets a Java call reach a C# override of ChangeToggleGravity.
		/// </summary>
		static void n_ChangeToggleGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeToggleGravity ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='changeToggleGravity' and count(parameter)=0]"
		[Register ("changeToggleGravity", "()V", "GetChangeToggleGravityHandler")]
		protected override unsafe void ChangeToggleGravity ()
		{
			// Protected, with no arguments and no result; the call only triggers the Java method.
			const string __id = "changeToggleGravity.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getTypedArrayResource.
		/// </summary>
		static Delegate? cb_getTypedArrayResource;
#pragma warning disable 0169
		static Delegate GetGetTypedArrayResourceHandler ()
		{
			if (cb_getTypedArrayResource is null)
				cb_getTypedArrayResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypedArrayResource);
			return cb_getTypedArrayResource;
		}
		
		/// <summary>
		/// Entry point when Java reads the int array from a managed subclass.
		/// </summary>
		static IntPtr n_GetTypedArrayResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray copies the managed int[] into a new Java int array, which becomes
			// the return value.
			return JNIEnv.NewArray (__this.GetTypedArrayResource ());
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='getTypedArrayResource' and count(parameter)=0]"
		[Register ("getTypedArrayResource", "()[I", "GetGetTypedArrayResourceHandler")]
		public override unsafe int[] GetTypedArrayResource ()
		{
			// Signature ()[I: no arguments, an int array result.
			const string __id = "getTypedArrayResource.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed int[], and TransferLocalRef frees
				// the local reference afterwards, so later changes to either array do not affect
				// the other.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to removeSwitchObserver.
		/// </summary>
		static Delegate? cb_removeSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_;
#pragma warning disable 0169
		static Delegate GetRemoveSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_Handler ()
		{
			if (cb_removeSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ is null)
				cb_removeSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_);
			return cb_removeSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_;
		}
		
		/// <summary>
		/// Converts the Java observer handle and forwards it to the managed method.
		/// </summary>
		static void n_RemoveSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchObserver)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in add, a Java-side observer is wrapped in an invoker and a managed one resolves
			// to itself.
			global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver? switchObserver = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver> (native_switchObserver, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSwitchObserver (switchObserver);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='removeSwitchObserver' and count(parameter)=1 and parameter[1][@type='com.rm.rmswitch.RMSwitch.RMSwitchObserver']]"
		[Register ("removeSwitchObserver", "(Lcom/rm/rmswitch/RMSwitch$RMSwitchObserver;)V", "GetRemoveSwitchObserver_Lcom_rm_rmswitch_RMSwitch_RMSwitchObserver_Handler")]
		public virtual unsafe void RemoveSwitchObserver (global::Com.RM.Rmswitch.RMSwitch.IRMSwitchObserver? switchObserver)
		{
			// The observer goes to Java by its handle, exactly as AddSwitchObserver sends it.
			const string __id = "removeSwitchObserver.(Lcom/rm/rmswitch/RMSwitch$RMSwitchObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle; a non-Java.Lang.Object observer fails the cast.
				__args [0] = new JniArgumentValue ((switchObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchObserver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to removeSwitchObservers.
		/// </summary>
		static Delegate? cb_removeSwitchObservers;
#pragma warning disable 0169
		static Delegate GetRemoveSwitchObserversHandler ()
		{
			if (cb_removeSwitchObservers is null)
				cb_removeSwitchObservers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSwitchObservers);
			return cb_removeSwitchObservers;
		}
		
		/// <summary>
		/// Lets Java reach a C# override of RemoveSwitchObservers.
		/// </summary>
		static void n_RemoveSwitchObservers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSwitchObservers ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='removeSwitchObservers' and count(parameter)=0]"
		[Register ("removeSwitchObservers", "()V", "GetRemoveSwitchObserversHandler")]
		public virtual unsafe void RemoveSwitchObservers ()
		{
			// No arguments are needed, so the call passes a null argument buffer.
			const string __id = "removeSwitchObservers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleCheckedDrawableRes.
		/// </summary>
		static Delegate? cb_setSwitchToggleCheckedDrawableRes_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleCheckedDrawableRes_IHandler ()
		{
			if (cb_setSwitchToggleCheckedDrawableRes_I is null)
				cb_setSwitchToggleCheckedDrawableRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleCheckedDrawableRes_I);
			return cb_setSwitchToggleCheckedDrawableRes_I;
		}
		
		/// <summary>
		/// Forwards the int from Java to the managed method unchanged.
		/// </summary>
		static void n_SetSwitchToggleCheckedDrawableRes_I (IntPtr jnienv, IntPtr native__this, int drawable)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSwitchToggleCheckedDrawableRes (drawable);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='setSwitchToggleCheckedDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSwitchToggleCheckedDrawableRes", "(I)V", "GetSetSwitchToggleCheckedDrawableRes_IHandler")]
		public virtual unsafe void SetSwitchToggleCheckedDrawableRes (int drawable)
		{
			// The int is passed to Java as is; the managed side does no lookup or check.
			const string __id = "setSwitchToggleCheckedDrawableRes.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drawable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to setSwitchToggleNotCheckedDrawableRes.
		/// </summary>
		static Delegate? cb_setSwitchToggleNotCheckedDrawableRes_I;
#pragma warning disable 0169
		static Delegate GetSetSwitchToggleNotCheckedDrawableRes_IHandler ()
		{
			if (cb_setSwitchToggleNotCheckedDrawableRes_I is null)
				cb_setSwitchToggleNotCheckedDrawableRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleNotCheckedDrawableRes_I);
			return cb_setSwitchToggleNotCheckedDrawableRes_I;
		}
		
		/// <summary>
		/// Java-to-C# entry; the int reaches the managed method unchanged.
		/// </summary>
		static void n_SetSwitchToggleNotCheckedDrawableRes_I (IntPtr jnienv, IntPtr native__this, int drawable)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSwitchToggleNotCheckedDrawableRes (drawable);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='setSwitchToggleNotCheckedDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSwitchToggleNotCheckedDrawableRes", "(I)V", "GetSetSwitchToggleNotCheckedDrawableRes_IHandler")]
		public virtual unsafe void SetSwitchToggleNotCheckedDrawableRes (int drawable)
		{
			// Same one-int call shape as the checked variant, under its own key.
			const string __id = "setSwitchToggleNotCheckedDrawableRes.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drawable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to setupSwitchCustomAttributes.
		/// </summary>
		static Delegate? cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_;
#pragma warning disable 0169
		static Delegate GetSetupSwitchCustomAttributes_Landroid_content_res_TypedArray_Handler ()
		{
			if (cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_ is null)
				cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupSwitchCustomAttributes_Landroid_content_res_TypedArray_);
			return cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_;
		}
		
		/// <summary>
		/// Entry point when Java passes a TypedArray to a managed subclass.
		/// </summary>
		static void n_SetupSwitchCustomAttributes_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typedArray)
		{
			global::Com.RM.Rmswitch.RMSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TypedArray is wrapped without taking ownership, so the Java caller keeps its
			// reference.
			global::Android.Content.Res.TypedArray? typedArray = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_typedArray, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupSwitchCustomAttributes (typedArray);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/method[@name='setupSwitchCustomAttributes' and count(parameter)=1 and parameter[1][@type='android.content.res.TypedArray']]"
		[Register ("setupSwitchCustomAttributes", "(Landroid/content/res/TypedArray;)V", "GetSetupSwitchCustomAttributes_Landroid_content_res_TypedArray_Handler")]
		public override unsafe void SetupSwitchCustomAttributes (global::Android.Content.Res.TypedArray? typedArray)
		{
			// Overrides the base member; the TypedArray's handle, or zero for null, goes to Java.
			const string __id = "setupSwitchCustomAttributes.(Landroid/content/res/TypedArray;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((typedArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typedArray).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/constructor[@name='RMSwitch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RMSwitch (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the peer is already bound to a Java object, as when Java
			// created the object first; returning early stops a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance gets the runtime type: for RMSwitch itself it constructs the
				// Java object, and for a managed subclass it allocates an instance of that
				// subclass's Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// This peer takes over the returned local reference; it has to be bound before
				// FinishCreateInstance so the constructor runs on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor when the start step did not already run it, which
				// completes a subclass instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/constructor[@name='RMSwitch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RMSwitch (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Same two-step creation; the key selects the (Context, AttributeSet) Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMSwitch']/constructor[@name='RMSwitch' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe RMSwitch (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed to Java unchanged.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is set between the start and finish steps, as in the other
				// constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
	}
}
