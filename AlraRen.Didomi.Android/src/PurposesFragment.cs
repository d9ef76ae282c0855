/*
 * Wraps a Java bottom-sheet fragment so managed code can create it, show it, forward vendor-screen
 * events to it and receive its dismissal callback as a C# event. The fragment's calls into Java go
 * through the static _members table: each managed method packs its arguments into a
 * stack-allocated JNI argument array and invokes the Java method by signature. Calls from Java
 * arrive at the static n_ methods, which the Register attributes reach through the Get...Handler
 * methods; these turn raw handles back into managed peers and then call the virtual methods. The
 * dismissal listener is bridged both ways: an invoker type wraps a Java-side listener, and an
 * implementor type together with the PurposesDismissed event lets C# handlers receive the
 * callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AlraRen.Didomi.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']"
	[global::Android.Runtime.Register ("io/didomi/sdk/PurposesFragment", DoNotGenerateAcw=true)]
	public class PurposesFragment : global::Google.Android.Material.BottomSheet.BottomSheetDialogFragment, global::AlraRen.Didomi.Android.VendorsFragment.IOnVendorsDismissedListener {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='PurposesFragment.OnPurposesDismissedListener']"
		[Register ("io/didomi/sdk/PurposesFragment$OnPurposesDismissedListener", "", "AlraRen.Didomi.Android.PurposesFragment/IOnPurposesDismissedListenerInvoker")]
		public interface IOnPurposesDismissedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The JNI signature (Z)V means one boolean argument and no return value; the third
			/// string names the handler method and assembly used to hook up the callback when Java
			/// invokes this method on a managed implementation.
			/// </summary>
			[Register ("onPurposesDismissed", "(Z)V", "GetOnPurposesDismissed_ZHandler:AlraRen.Didomi.Android.PurposesFragment/IOnPurposesDismissedListenerInvoker, AlraRen.Didomi.Android")]
			void OnPurposesDismissed (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call
		/// onPurposesDismissed on it; the constructor checks the handle before wrapping it.
		/// </summary>
		[global::Android.Runtime.Register ("io/didomi/sdk/PurposesFragment$OnPurposesDismissedListener", DoNotGenerateAcw=true)]
		internal class IOnPurposesDismissedListenerInvoker : global::Java.Lang.Object, IOnPurposesDismissedListener {
			/// <summary>
			/// Member table for the listener interface itself, used only to resolve the interface
			/// class for Validate and to report the managed peer type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/PurposesFragment$OnPurposesDismissedListener", typeof (IOnPurposesDismissedListenerInvoker));

			/// <summary>
			/// Resolves the interface class, not the class of the wrapped object; Validate checks
			/// instances against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lookups use class_ref, the concrete class of the wrapped object, rather than the
			/// interface class returned by java_class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnPurposesDismissedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPurposesDismissedListener> (handle, transfer);
			}

			/// <summary>
			/// Called from the base-constructor initializer, so a handle that does not implement
			/// the interface is rejected with InvalidCastException before any peer is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.PurposesFragment.OnPurposesDismissedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion means a second Dispose call skips
				// DeleteGlobalRef instead of freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnPurposesDismissedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame;
				// it is promoted to a global reference so it can be kept across calls, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPurposesDismissed_Z;

			/// <summary>
			/// The delegate is built on the first request and reused for later registrations.
			/// </summary>
			static Delegate GetOnPurposesDismissed_ZHandler ()
			{
				if (cb_onPurposesDismissed_Z == null)
					cb_onPurposesDismissed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnPurposesDismissed_Z);
				return cb_onPurposesDismissed_Z;
			}

			/// <summary>
			/// Entry point for calls from Java; DoNotTransfer leaves ownership of the borrowed
			/// handle with the caller.
			/// </summary>
			static void n_OnPurposesDismissed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment.IOnPurposesDismissedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPurposesDismissed (p0);
			}

			IntPtr id_onPurposesDismissed_Z;
			public unsafe void OnPurposesDismissed (bool p0)
			{
				// The method ID is looked up on class_ref on the first call and cached per
				// instance for later calls.
				if (id_onPurposesDismissed_Z == IntPtr.Zero)
					id_onPurposesDismissed_Z = JNIEnv.GetMethodID (class_ref, "onPurposesDismissed", "(Z)V");
				// A one-element argument array on the stack carries the boolean to the Java
				// method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPurposesDismissed_Z, __args);
			}
		}

		/// <summary>
		/// The constructor stores the dismissal flag in a private field, which the P0 property
		/// returns.
		/// </summary>
		public class PurposesDismissedEventArgs : global::System.EventArgs {

			public PurposesDismissedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;

			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener created from managed code; each onPurposesDismissed call is
		/// forwarded to Handler, with the owning fragment as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/io/didomi/sdk/PurposesFragment_OnPurposesDismissedListenerImplementor")]
		internal sealed class IOnPurposesDismissedListenerImplementor : global::Java.Lang.Object, IOnPurposesDismissedListener {

			object sender;

			/// <summary>
			/// StartCreateInstance constructs the Java object through its no-argument constructor,
			/// and TransferLocalRef hands the returned local reference to this peer.
			/// </summary>
			public IOnPurposesDismissedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/didomi/sdk/PurposesFragment_OnPurposesDismissedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs once the handle is set, completing construction before the sender is
				// stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<PurposesDismissedEventArgs> Handler;

			public void OnPurposesDismissed (bool p0)
			{
				// Copying the delegate first means a handler removed between the null check and
				// the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new PurposesDismissedEventArgs (p0));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when no handlers remain and the Java
			/// listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnPurposesDismissedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Member table for the fragment class; class_ref, ThresholdClass and every fragment method
		/// call resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/PurposesFragment", typeof (PurposesFragment));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java fragment from its handle instead of creating a new one.
		/// </summary>
		protected PurposesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/constructor[@name='PurposesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PurposesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java instance is already attached to this peer, construction stops here so no
			// second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be matched with its own Java type;
			// SetHandle takes ownership of the local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_onVendorsClose;

		static Delegate GetOnVendorsCloseHandler ()
		{
			if (cb_onVendorsClose == null)
				cb_onVendorsClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorsClose);
			return cb_onVendorsClose;
		}

		/// <summary>
		/// Lets Java reach a managed override of OnVendorsClose on the peer of the Java instance.
		/// </summary>
		static void n_OnVendorsClose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVendorsClose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/method[@name='onVendorsClose' and count(parameter)=0]"
		[Register ("onVendorsClose", "()V", "GetOnVendorsCloseHandler")]
		public virtual unsafe void OnVendorsClose ()
		{
			const string __id = "onVendorsClose.()V";
			// InvokeVirtualVoidMethod dispatches virtually only when the peer is exactly this
			// type; for a managed subclass it makes a nonvirtual call, so an override that calls
			// base reaches the Java implementation instead of looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;

		static Delegate GetOnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_);
			return cb_onVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
		}

		/// <summary>
		/// The four sets arrive in the order of the Java signature and are wrapped without taking
		/// ownership, since Java owns the handles for the length of the call.
		/// </summary>
		static void n_OnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabledVendors, IntPtr native_disabledVendors, IntPtr native_enabledLegIntVendors, IntPtr native_disabledLegIntVendors)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var enabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_enabledVendors, JniHandleOwnership.DoNotTransfer);
			var disabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_disabledVendors, JniHandleOwnership.DoNotTransfer);
			var enabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_enabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
			var disabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_disabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
			__this.OnVendorsDismissed (enabledVendors, disabledVendors, enabledLegIntVendors, disabledLegIntVendors);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/method[@name='onVendorsDismissed' and count(parameter)=4]"
		[Register ("onVendorsDismissed", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", "GetOnVendorsDismissed_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
		public virtual unsafe void OnVendorsDismissed (global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledLegIntVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledLegIntVendors)
		{
			const string __id = "onVendorsDismissed.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V";
			// Each collection becomes a JNI local reference; all four are deleted in the finally
			// block once the call is made, even if the Java call throws.
			IntPtr native_enabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (enabledVendors);
			IntPtr native_disabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (disabledVendors);
			IntPtr native_enabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (enabledLegIntVendors);
			IntPtr native_disabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (disabledLegIntVendors);
			try {
				// Argument slots follow the Java signature order: enabled, disabled, enabled
				// legitimate-interest, disabled legitimate-interest.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_enabledVendors);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_disabledVendors);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_enabledLegIntVendors);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_disabledLegIntVendors);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_enabledVendors);
				JNIEnv.DeleteLocalRef (native_disabledVendors);
				JNIEnv.DeleteLocalRef (native_enabledLegIntVendors);
				JNIEnv.DeleteLocalRef (native_disabledLegIntVendors);
			}
		}

		static Delegate cb_setOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_;

		static Delegate GetSetOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_Handler ()
		{
			if (cb_setOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_ == null)
				cb_setOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_);
			return cb_setOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_;
		}

		static void n_SetOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java-implemented listener comes back wrapped by the invoker type, while one
			// created through the implementor resolves to its existing managed peer.
			var listener = (global::AlraRen.Didomi.Android.PurposesFragment.IOnPurposesDismissedListener) global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment.IOnPurposesDismissedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPurposesDismissedListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/method[@name='setOnPurposesDismissedListener' and count(parameter)=1]"
		[Register ("setOnPurposesDismissedListener", "(Lio/didomi/sdk/PurposesFragment$OnPurposesDismissedListener;)V", "GetSetOnPurposesDismissedListener_Lio_didomi_sdk_PurposesFragment_OnPurposesDismissedListener_Handler")]
		public virtual unsafe void SetOnPurposesDismissedListener (global::AlraRen.Didomi.Android.PurposesFragment.IOnPurposesDismissedListener listener)
		{
			const string __id = "setOnPurposesDismissedListener.(Lio/didomi/sdk/PurposesFragment$OnPurposesDismissedListener;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null listener is sent as a null reference; the event's remove accessor relies on
			// this to clear the Java-side listener.
			__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/method[@name='show' and count(parameter)=2]"
		[Register ("show", "(Landroidx/fragment/app/FragmentManager;Z)Lio/didomi/sdk/PurposesFragment;", "")]
		public static unsafe global::AlraRen.Didomi.Android.PurposesFragment Show (global::AndroidX.Fragment.App.FragmentManager fragmentManager, bool shouldOpenVendors)
		{
			// Static factory: the Java method takes a fragment manager and a boolean, and returns
			// the fragment it created.
			const string __id = "show.(Landroidx/fragment/app/FragmentManager;Z)Lio/didomi/sdk/PurposesFragment;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (shouldOpenVendors);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the managed peer, so the
			// caller has nothing to release.
			return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.PurposesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='PurposesFragment']/method[@name='showDetails' and count(parameter)=1]"
		[Register ("showDetails", "(Landroid/content/Context;)V", "")]
		public static unsafe void ShowDetails (global::Android.Content.Context context)
		{
			const string __id = "showDetails.(Landroid/content/Context;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Static void call; a null context is passed to Java as a null reference.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Holds the one implementor shared by all PurposesDismissed handlers; being weak, this
		/// field alone does not keep it alive.
		/// </summary>
		WeakReference weak_implementor_SetOnPurposesDismissedListener;

		public event EventHandler<PurposesDismissedEventArgs> PurposesDismissed {
			add {
				// EventHelper reuses the implementor if it is still alive, otherwise creates one
				// through __CreateIOnPurposesDismissedListenerImplementor and registers it with
				// SetOnPurposesDismissedListener, then appends the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<IOnPurposesDismissedListener, IOnPurposesDismissedListenerImplementor> (
						ref weak_implementor_SetOnPurposesDismissedListener,
						__CreateIOnPurposesDismissedListenerImplementor,
						SetOnPurposesDismissedListener,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty reports whether any handlers remain; if
				// none do, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnPurposesDismissedListener, IOnPurposesDismissedListenerImplementor> (
						ref weak_implementor_SetOnPurposesDismissedListener,
						IOnPurposesDismissedListenerImplementor.__IsEmpty,
						__v => SetOnPurposesDismissedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passing this fragment makes it the sender every PurposesDismissed handler receives.
		/// </summary>
		IOnPurposesDismissedListenerImplementor __CreateIOnPurposesDismissedListenerImplementor ()
		{
			return new IOnPurposesDismissedListenerImplementor (this);
		}
	}
}
