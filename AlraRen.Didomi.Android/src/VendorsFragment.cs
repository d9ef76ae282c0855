/*
 * Wraps a Java bottom-sheet fragment that lists vendors. Managed code can show it with four vendor
 * sets, forward item-selection and switch-change calls, and receive its dismiss and close
 * notifications. Calls from Java arrive through the static n_ methods, which find the managed peer
 * and call its virtual member, while calls to Java go through _members. Listener callbacks reach
 * managed code either through a caller's own IOnVendorsDismissedListener or through the
 * VendorsClose and VendorsDismissed events. Both events share one
 * IOnVendorsDismissedListenerImplementor, held by a weak reference and installed with
 * SetOnVendorsDismissedListener, and IOnVendorsDismissedListenerInvoker lets managed code call a
 * listener implemented in Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']"
	[global::Android.Runtime.Register ("io/didomi/sdk/VendorsFragment", DoNotGenerateAcw=true)]
	public class VendorsFragment : global::Google.Android.Material.BottomSheet.BottomSheetDialogFragment {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='VendorsFragment.OnVendorsDismissedListener']"
		[Register ("io/didomi/sdk/VendorsFragment$OnVendorsDismissedListener", "", "AlraRen.Didomi.Android.VendorsFragment/IOnVendorsDismissedListenerInvoker")]
		public interface IOnVendorsDismissedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='VendorsFragment.OnVendorsDismissedListener']/method[@name='onVendorsClose' and count(parameter)=0]"
			[Register ("onVendorsClose", "()V", "GetOnVendorsCloseHandler:AlraRen.Didomi.Android.VendorsFragment/IOnVendorsDismissedListenerInvoker, AlraRen.Didomi.Android")]
			void OnVendorsClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='VendorsFragment.OnVendorsDismissedListener']/method[@name='onVendorsDismissed' and count(parameter)=4 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='java.util.Set'] and parameter[4][@type='java.util.Set']]"
			[Register ("onVendorsDismissed", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", "GetOnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler:AlraRen.Didomi.Android.VendorsFragment/IOnVendorsDismissedListenerInvoker, AlraRen.Didomi.Android")]
			void OnVendorsDismissed (global::System.Collections.Generic.ICollection<IVendor> p0, global::System.Collections.Generic.ICollection<IVendor> p1, global::System.Collections.Generic.ICollection<IVendor> p2, global::System.Collections.Generic.ICollection<IVendor> p3);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface. Method IDs are resolved
		/// against that object's actual class, which is kept as a global reference in class_ref.
		/// </summary>
		[global::Android.Runtime.Register ("io/didomi/sdk/VendorsFragment$OnVendorsDismissedListener", DoNotGenerateAcw=true)]
		internal class IOnVendorsDismissedListenerInvoker : global::Java.Lang.Object, IOnVendorsDismissedListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/VendorsFragment$OnVendorsDismissedListener", typeof (IOnVendorsDismissedListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the fragment, this returns the wrapped instance's own class, which is
			/// captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference is created in the constructor and released in Dispose; it is
			/// IntPtr.Zero after disposal.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a JNI handle to a managed IOnVendorsDismissedListener through
			/// Java.Lang.Object.GetObject, with transfer deciding who owns the handle.
			/// </summary>
			public static global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. A handle whose object does
				// not implement the interface throws InvalidCastException naming its real class,
				// and no peer is created.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.VendorsFragment.OnVendorsDismissedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete keeps a second Dispose from deleting the same
				// global reference again.
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnVendorsDismissedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that is only valid in this frame, so it
				// is promoted to a global one for the invoker's lifetime and the local one is
				// freed.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onVendorsClose;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for n_OnVendorsClose once and caches it; the interface's
			/// Register attribute names this factory, so Java can call a managed implementation.
			/// </summary>
			static Delegate GetOnVendorsCloseHandler ()
			{
				if (cb_onVendorsClose == null)
					cb_onVendorsClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorsClose);
				return cb_onVendorsClose;
			}

			static void n_OnVendorsClose (IntPtr jnienv, IntPtr native__this)
			{
				// The peer is looked up without taking over the reference, and the call goes to
				// whatever managed class implements the interface.
				global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnVendorsClose ();
			}
#pragma warning restore 0169

			IntPtr id_onVendorsClose;
			public unsafe void OnVendorsClose ()
			{
				// The method ID is looked up on first use and cached per instance, because
				// class_ref differs per wrapped object.
				if (id_onVendorsClose == IntPtr.Zero)
					id_onVendorsClose = JNIEnv.GetMethodID (class_ref, "onVendorsClose", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVendorsClose);
			}

			static Delegate cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
#pragma warning disable 0169
			static Delegate GetOnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler ()
			{
				if (cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
					cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_);
				return cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
			}

			static void n_OnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Each incoming Java Set is wrapped as a JavaSet without taking over its
				// reference, which stays owned by the JNI call frame.
				global::System.Collections.Generic.ICollection<IVendor> p0 = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<IVendor> p1 = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<IVendor> p2 = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<IVendor> p3 = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnVendorsDismissed (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			IntPtr id_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
			public unsafe void OnVendorsDismissed (global::System.Collections.Generic.ICollection<IVendor> p0, global::System.Collections.Generic.ICollection<IVendor> p1, global::System.Collections.Generic.ICollection<IVendor> p2, global::System.Collections.Generic.ICollection<IVendor> p3)
			{
				if (id_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == IntPtr.Zero)
					id_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onVendorsDismissed", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V");
				// Each managed collection is converted into a local Java Set reference for the
				// call, and these four references are deleted after CallVoidMethod returns.
				IntPtr native_p0 = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (p1);
				IntPtr native_p2 = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (p2);
				IntPtr native_p3 = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (p3);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod  (Handle, id_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}

		}

		/// <summary>
		/// Carries the four sets from one OnVendorsDismissed call to VendorsDismissed handlers,
		/// exposed as P0 to P3 in the order they were received.
		/// </summary>
		public class VendorsDismissedEventArgs : global::System.EventArgs {

			global::System.Collections.Generic.ICollection<IVendor> p0;
			global::System.Collections.Generic.ICollection<IVendor> p1;
			global::System.Collections.Generic.ICollection<IVendor> p2;
			global::System.Collections.Generic.ICollection<IVendor> p3;

			public VendorsDismissedEventArgs (global::System.Collections.Generic.ICollection<IVendor> p0, global::System.Collections.Generic.ICollection<IVendor> p1, global::System.Collections.Generic.ICollection<IVendor> p2, global::System.Collections.Generic.ICollection<IVendor> p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			public global::System.Collections.Generic.ICollection<IVendor> P0 {
				get { return p0; }
			}

			public global::System.Collections.Generic.ICollection<IVendor> P1 {
				get { return p1; }
			}

			public global::System.Collections.Generic.ICollection<IVendor> P2 {
				get { return p2; }
			}

			public global::System.Collections.Generic.ICollection<IVendor> P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// A managed listener with its own registered Java class, so it can be passed to
		/// setOnVendorsDismissedListener. Each callback raises whichever managed delegates are
		/// attached to it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/io/didomi/sdk/VendorsFragment_OnVendorsDismissedListenerImplementor")]
		internal sealed class IOnVendorsDismissedListenerImplementor : global::Java.Lang.Object, IOnVendorsDismissedListener {
			/// <summary>
			/// The fragment that created this implementor, passed as the sender of every raised
			/// event.
			/// </summary>
			object sender;

			public global::System.EventHandler OnVendorsCloseHandler;
			public global::System.EventHandler<VendorsDismissedEventArgs> OnVendorsDismissedHandler;

			/// <summary>
			/// The Java object is created with the no-argument constructor and owned through
			/// TransferLocalRef; FinishCreateInstance then completes construction against that
			/// handle before sender is stored.
			/// </summary>
			public IOnVendorsDismissedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/didomi/sdk/VendorsFragment_OnVendorsDismissedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnVendorsClose ()
			{
				// Copying the delegate to a local keeps a handler removed between the null check
				// and the call from causing a NullReferenceException.
				var __h = OnVendorsCloseHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnVendorsDismissed (global::System.Collections.Generic.ICollection<IVendor> p0, global::System.Collections.Generic.ICollection<IVendor> p1, global::System.Collections.Generic.ICollection<IVendor> p2, global::System.Collections.Generic.ICollection<IVendor> p3)
			{
				var __h = OnVendorsDismissedHandler;
				if (__h != null)
					__h (sender, new global::AlraRen.Didomi.Android.VendorsFragment.VendorsDismissedEventArgs (p0, p1, p2, p3));
			}
			/// <summary>
			/// Returns true when neither event has a handler left. RemoveEventHandler uses this to
			/// decide when to detach the implementor from the fragment.
			/// </summary>
			internal static bool __IsEmpty (IOnVendorsDismissedListenerImplementor value)
			{
				return value.OnVendorsCloseHandler == null && value.OnVendorsDismissedHandler == null;
			}
		}

		/// <summary>
		/// Holds the fragment's Java class; every instance and static call below is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/VendorsFragment", typeof (VendorsFragment));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java fragment reference, with transfer deciding
		/// ownership.
		/// </summary>
		protected VendorsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']/constructor[@name='VendorsFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VendorsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Follows the same start, bind, finish order as other constructors, with no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onVendorItemSelected;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnVendorItemSelected once and caches it;
		/// OnVendorItemSelected's Register attribute names this factory.
		/// </summary>
		static Delegate GetOnVendorItemSelectedHandler ()
		{
			if (cb_onVendorItemSelected == null)
				cb_onVendorItemSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorItemSelected);
			return cb_onVendorItemSelected;
		}

		static void n_OnVendorItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorsFragment __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a managed subclass runs when Java
			// invokes onVendorItemSelected.
			__this.OnVendorItemSelected ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']/method[@name='onVendorItemSelected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVendorItemSelected", "()V", "GetOnVendorItemSelectedHandler")]
		public virtual unsafe void OnVendorItemSelected ()
		{
			// The member key pairs the Java method name with its JNI signature, and dispatch is
			// chosen from this object's runtime type.
			const string __id = "onVendorItemSelected.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onVendorSwitchChanged_Lio_didomi_sdk_Vendor_I;
#pragma warning disable 0169
		static Delegate GetOnVendorSwitchChanged_Lio_didomi_sdk_Vendor_IHandler ()
		{
			if (cb_onVendorSwitchChanged_Lio_didomi_sdk_Vendor_I == null)
				cb_onVendorSwitchChanged_Lio_didomi_sdk_Vendor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnVendorSwitchChanged_Lio_didomi_sdk_Vendor_I);
			return cb_onVendorSwitchChanged_Lio_didomi_sdk_Vendor_I;
		}

		static void n_OnVendorSwitchChanged_Lio_didomi_sdk_Vendor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_vendor, int state)
		{
			global::AlraRen.Didomi.Android.VendorsFragment __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The vendor is wrapped without taking over its reference; a zero handle gives a null
			// vendor.
			IVendor vendor = global::Java.Lang.Object.GetObject<IVendor> (native_vendor, JniHandleOwnership.DoNotTransfer);
			__this.OnVendorSwitchChanged (vendor, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']/method[@name='onVendorSwitchChanged' and count(parameter)=2 and parameter[1][@type='io.didomi.sdk.Vendor'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onVendorSwitchChanged", "(Lio/didomi/sdk/Vendor;I)V", "GetOnVendorSwitchChanged_Lio_didomi_sdk_Vendor_IHandler")]
		public virtual unsafe void OnVendorSwitchChanged (IVendor vendor, [global::Android.Runtime.IntDef (Type = "IO.Didomi.Sdk.Switchlibrary.RMAbstractSwitch", Fields = new string [] {"StateLeft", "StateMiddle", "StateRight"})] int state)
		{
			const string __id = "onVendorSwitchChanged.(Lio/didomi/sdk/Vendor;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null vendor is sent to Java as a null reference. state is passed unchanged, and
			// its IntDef attribute lists the switch state constants it is expected to match.
			__args [0] = new JniArgumentValue ((vendor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendor).Handle);
			__args [1] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_Handler ()
		{
			if (cb_setOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_ == null)
				cb_setOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_);
			return cb_setOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_;
		}

		static void n_SetOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::AlraRen.Didomi.Android.VendorsFragment __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// listener may be an existing managed peer, or a Java implementation that GetObject
			// wraps in the invoker type named by the interface's Register attribute.
			global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener listener = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnVendorsDismissedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']/method[@name='setOnVendorsDismissedListener' and count(parameter)=1 and parameter[1][@type='io.didomi.sdk.VendorsFragment.OnVendorsDismissedListener']]"
		[global::Android.Runtime.Register ("setOnVendorsDismissedListener", "(Lio/didomi/sdk/VendorsFragment$OnVendorsDismissedListener;)V", "GetSetOnVendorsDismissedListener_Lio_didomi_sdk_VendorsFragment_OnVendorsDismissedListener_Handler")]
		public virtual unsafe void SetOnVendorsDismissedListener (global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener listener)
		{
			const string __id = "setOnVendorsDismissedListener.(Lio/didomi/sdk/VendorsFragment$OnVendorsDismissedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passing null sends a null listener to Java; the remove accessors of both events do
			// this once no handlers remain.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorsFragment']/method[@name='show' and count(parameter)=5]"
		[global::Android.Runtime.Register ("show", "(Landroidx/fragment/app/FragmentManager;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Lio/didomi/sdk/VendorsFragment;", "")]
		public static unsafe global::AlraRen.Didomi.Android.VendorsFragment Show (global::AndroidX.Fragment.App.FragmentManager fragmentManager, global::System.Collections.Generic.ICollection<IVendor> enabledVendors, global::System.Collections.Generic.ICollection<IVendor> disabledVendors, global::System.Collections.Generic.ICollection<IVendor> enabledLegIntVendors, global::System.Collections.Generic.ICollection<IVendor> disabledLegIntVendors)
		{
			const string __id = "show.(Landroidx/fragment/app/FragmentManager;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Lio/didomi/sdk/VendorsFragment;";
			// Each set becomes a local Java Set reference before the call, and the finally block
			// deletes all four even if the call throws.
			IntPtr native_enabledVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (enabledVendors);
			IntPtr native_disabledVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (disabledVendors);
			IntPtr native_enabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (enabledLegIntVendors);
			IntPtr native_disabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (disabledLegIntVendors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null fragmentManager is sent as a null reference.
				__args [0] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
				__args [1] = new JniArgumentValue (native_enabledVendors);
				__args [2] = new JniArgumentValue (native_disabledVendors);
				__args [3] = new JniArgumentValue (native_enabledLegIntVendors);
				__args [4] = new JniArgumentValue (native_disabledLegIntVendors);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java show call returns the fragment, and GetObject takes over that local
				// reference to return its managed peer.
				return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorsFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_enabledVendors);
				JNIEnv.DeleteLocalRef (native_disabledVendors);
				JNIEnv.DeleteLocalRef (native_enabledLegIntVendors);
				JNIEnv.DeleteLocalRef (native_disabledLegIntVendors);
			}
		}

		/// <summary>
		/// Shared by VendorsClose and VendorsDismissed so that both events use one implementor and
		/// one Java listener; it is held only weakly.
		/// </summary>
		WeakReference weak_implementor_SetOnVendorsDismissedListener;

		// event on interface io.didomi.sdk.VendorsFragment.OnVendorsDismissedListener
		public event global::System.EventHandler VendorsClose {
			add {
				// AddEventHandler reuses the live implementor, or creates one with
				// __CreateIOnVendorsDismissedListenerImplementor and installs it through
				// SetOnVendorsDismissedListener, and then adds value to its close handler.
				global::Java.Interop.EventHelper.AddEventHandler<IOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor>(ref weak_implementor_SetOnVendorsDismissedListener, __CreateIOnVendorsDismissedListenerImplementor, SetOnVendorsDismissedListener,
				delegate (global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor __h) {
					__h.OnVendorsCloseHandler += value;
				});
			}
			remove {
				// Subtracts value, and when __IsEmpty reports no handlers left for either event,
				// clears the Java listener by calling SetOnVendorsDismissedListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor>(ref weak_implementor_SetOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor.__IsEmpty, __v => SetOnVendorsDismissedListener (null),
				delegate (global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor __h) {
					__h.OnVendorsCloseHandler -= value;
				});
			}
		}

		// event on interface io.didomi.sdk.VendorsFragment.OnVendorsDismissedListener
		public event global::System.EventHandler<VendorsDismissedEventArgs> VendorsDismissed {
			add {
				// Uses the same implementor as VendorsClose, so subscribing here while it is alive
				// adds a handler rather than installing a second listener.
				global::Java.Interop.EventHelper.AddEventHandler<IOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor>(ref weak_implementor_SetOnVendorsDismissedListener, __CreateIOnVendorsDismissedListenerImplementor, SetOnVendorsDismissedListener,
				delegate (global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor __h) {
					__h.OnVendorsDismissedHandler += value;
				});
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor>(ref weak_implementor_SetOnVendorsDismissedListener, IOnVendorsDismissedListenerImplementor.__IsEmpty, __v => SetOnVendorsDismissedListener (null),
				delegate (global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor __h) {
					__h.OnVendorsDismissedHandler -= value;
				});
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; it makes this fragment the sender of every event the
		/// implementor raises.
		/// </summary>
		global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor __CreateIOnVendorsDismissedListenerImplementor ()
		{
			return new global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListenerImplementor (this);
		}
	}
}
