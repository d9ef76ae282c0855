/*
 * Exposes a Java HTTP helper class and a Java connectivity callback interface to .NET, so managed
 * code can call the Java methods and Java can call back into managed code. HttpRequestHelper sends
 * each member to its Java counterpart through one static JniPeerMembers table. String arguments
 * become JNI local references, which are freed in finally blocks. For each member, a lazily cached
 * delegate and a static n_ trampoline let Java reach a managed override named by the Register
 * attribute. IConnectivityListenerInvoker wraps an existing Java listener, while
 * IConnectivityListenerImplementor is a Java object whose onBackOnline raises a managed
 * EventHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Remote {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']"
	[global::Android.Runtime.Register ("io/didomi/sdk/remote/HttpRequestHelper", DoNotGenerateAcw=true)]
	public class HttpRequestHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance of this wrapper and keyed by the JNI class name. Each property
		/// and method call below looks up its Java method through this table using its __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/remote/HttpRequestHelper", typeof (HttpRequestHelper));

		/// <summary>
		/// Gives the JNI handle of the Java class itself, not of any instance; new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table is what ties the InstanceMethods calls below to the Java
		/// class registered above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell an instance of exactly this type
		/// from a managed subclass, which affects how virtual Java calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected HttpRequestHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/constructor[@name='HttpRequestHelper' and count(parameter)=1 and parameter[1][@type='io.didomi.sdk.ContextHelper']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/didomi/sdk/ContextHelper;)V", "")]
		public unsafe HttpRequestHelper (ContextHelper contextHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, for example when Java
			// created the object first, so creating a second Java instance here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lio/didomi/sdk/ContextHelper;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null contextHelper is passed to Java as a null reference. Otherwise the argument
			// must be a Java.Lang.Object, or this cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((contextHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextHelper).Handle);
			// Passing GetType() lets a managed subclass get its own Java peer class created
			// instead of the plain Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so the
			// managed object already owns its Java peer while that constructor executes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Created on first request by the connector below and reused for every later registration.
		/// </summary>
		static Delegate? cb_getLastPOSTBody;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on LastPOSTBody; the runtime calls it when it
		/// binds a managed subclass that overrides that property.
		/// </summary>
		static Delegate GetGetLastPOSTBodyHandler ()
		{
			if (cb_getLastPOSTBody == null)
				cb_getLastPOSTBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastPOSTBody);
			return cb_getLastPOSTBody;
		}

		/// <summary>
		/// Entry point called from Java. It finds the managed wrapper without taking ownership of
		/// native__this and reads the virtual property, so a subclass override runs. The .NET
		/// string is then returned as a new Java string reference.
		/// </summary>
		static IntPtr n_GetLastPOSTBody (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastPOSTBody);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/method[@abi='java.abi'][@name='getLastPOSTBody' and count(parameter)=0]"
		public virtual unsafe string? LastPOSTBody {
			[global::Android.Runtime.Register ("getLastPOSTBody", "()Ljava/lang/String;", "GetGetLastPOSTBodyHandler")]
			get {
				const string __id = "getLastPOSTBody.()Ljava/lang/String;";
				// The Java call returns a local reference to the string. GetString with
				// TransferLocalRef copies it into a .NET string and releases that local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as the LastPOSTBody delegate, for the JSON-listener GET overload.
		/// </summary>
		static Delegate? cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_;
#pragma warning disable 0169
		static Delegate GetDoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_Handler ()
		{
			if (cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ == null)
				cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_);
			return cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_;
		}

		/// <summary>
		/// Java keeps ownership of the incoming references for the length of the callback, hence
		/// DoNotTransfer. The null-forgiving operators only quiet the compiler and perform no null
		/// check.
		/// </summary>
		static void n_DoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var urlString = JNIEnv.GetString (native_urlString, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<IHttpResponseJSONListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.DoGetCall (urlString, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/method[@abi='java.abi'][@name='doGetCall' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.didomi.sdk.remote.HttpResponseJSONListener']]"
		[global::Android.Runtime.Register ("doGetCall", "(Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseJSONListener;)V", "GetDoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_Handler")]
		public virtual unsafe void DoGetCall (string? urlString, IHttpResponseJSONListener? listener)
		{
			const string __id = "doGetCall.(Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseJSONListener;)V";
			// The Java string is a local reference, so the finally block deletes it even when the
			// Java call throws.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_urlString);
				// The listener has to be a Java.Lang.Object to have a JNI handle; any other
				// implementation fails this cast with InvalidCastException.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}

		/// <summary>
		/// Cached handler for the GET overload that takes a string listener and a 64-bit timestamp
		/// argument.
		/// </summary>
		static Delegate? cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J;
#pragma warning disable 0169
		static Delegate GetDoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_JHandler ()
		{
			if (cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J == null)
				cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_DoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J);
			return cb_doGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J;
		}

		/// <summary>
		/// The trailing long arrives as a plain JNI long and is handed to the managed overload
		/// unchanged.
		/// </summary>
		static void n_DoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_J (IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_listener, long ifModifiedSince)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var urlString = JNIEnv.GetString (native_urlString, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<IHttpResponseStringListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks the three-argument DoGetCall because the listener is typed
			// as IHttpResponseStringListener.
			__this.DoGetCall (urlString, listener, ifModifiedSince);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/method[@abi='java.abi'][@name='doGetCall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.didomi.sdk.remote.HttpResponseStringListener'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("doGetCall", "(Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseStringListener;J)V", "GetDoGetCall_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_JHandler")]
		public virtual unsafe void DoGetCall (string? urlString, IHttpResponseStringListener? listener, long ifModifiedSince)
		{
			const string __id = "doGetCall.(Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseStringListener;J)V";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A primitive needs no local reference, so only the URL string is cleaned up in
				// finally; for example, 0 is passed as is.
				__args [2] = new JniArgumentValue (ifModifiedSince);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}

		/// <summary>
		/// Cached handler for the POST overload whose response goes to a JSON listener.
		/// </summary>
		static Delegate? cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_;
#pragma warning disable 0169
		static Delegate GetDoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_Handler ()
		{
			if (cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ == null)
				cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_);
			return cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_;
		}

		/// <summary>
		/// The URL and the body arrive as two separate Java strings and are each copied into .NET
		/// strings before the managed method is called.
		/// </summary>
		static void n_DoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_content, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var urlString = JNIEnv.GetString (native_urlString, JniHandleOwnership.DoNotTransfer)!;
			var content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<IHttpResponseJSONListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.DoPostCall (urlString, content, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/method[@abi='java.abi'][@name='doPostCall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.didomi.sdk.remote.HttpResponseJSONListener']]"
		[global::Android.Runtime.Register ("doPostCall", "(Ljava/lang/String;Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseJSONListener;)V", "GetDoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseJSONListener_Handler")]
		public virtual unsafe void DoPostCall (string? urlString, string? content, IHttpResponseJSONListener? listener)
		{
			const string __id = "doPostCall.(Ljava/lang/String;Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseJSONListener;)V";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			// Each string argument gets its own local reference, and both are deleted in the
			// finally block after the call.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_content);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Cached handler for the POST overload whose response goes to a string listener.
		/// </summary>
		static Delegate? cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_;
#pragma warning disable 0169
		static Delegate GetDoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_Handler ()
		{
			if (cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_ == null)
				cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_);
			return cb_doPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_;
		}

		static void n_DoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_content, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var urlString = JNIEnv.GetString (native_urlString, JniHandleOwnership.DoNotTransfer)!;
			var content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<IHttpResponseStringListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Both POST trampolines call DoPostCall; the listener's static type decides which
			// overload runs.
			__this.DoPostCall (urlString, content, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='HttpRequestHelper']/method[@abi='java.abi'][@name='doPostCall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.didomi.sdk.remote.HttpResponseStringListener']]"
		[global::Android.Runtime.Register ("doPostCall", "(Ljava/lang/String;Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseStringListener;)V", "GetDoPostCall_Ljava_lang_String_Ljava_lang_String_Lio_didomi_sdk_remote_HttpResponseStringListener_Handler")]
		public virtual unsafe void DoPostCall (string? urlString, string? content, IHttpResponseStringListener? listener)
		{
			const string __id = "doPostCall.(Ljava/lang/String;Ljava/lang/String;Lio/didomi/sdk/remote/HttpResponseStringListener;)V";
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_urlString);
				__args [1] = new JniArgumentValue (native_content);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

	}
}

namespace AlraRen.Didomi.Android.Remote {

	/// <summary>
	/// Wraps a Java object that implements the Java connectivity listener interface and has no
	/// managed peer, so managed code can call it through IConnectivityListener.
	/// </summary>
	[global::Android.Runtime.Register ("io/didomi/sdk/remote/ConnectivityListener", DoNotGenerateAcw=true)]
	internal class IConnectivityListenerInvoker : global::Java.Lang.Object, IConnectivityListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/remote/ConnectivityListener", typeof (IConnectivityListenerInvoker));

		/// <summary>
		/// Handle of the interface class, used only by Validate to check incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class of the wrapped object rather than the interface, because that class is
		/// the one methods are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IConnectivityListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectivityListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. It throws InvalidCastException
		/// naming the object's actual Java class when that object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.remote.ConnectivityListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is therefore promoted to a global reference, and the local one is deleted
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onBackOnline;
#pragma warning disable 0169
		static Delegate GetOnBackOnlineHandler ()
		{
			if (cb_onBackOnline == null)
				cb_onBackOnline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackOnline);
			return cb_onBackOnline;
		}

		/// <summary>
		/// Looks up the managed object through the interface type, so any managed implementation
		/// receives the Java callback.
		/// </summary>
		static void n_OnBackOnline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.IConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBackOnline ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. It stays zero until the first OnBackOnline call resolves
		/// it against the concrete class.
		/// </summary>
		IntPtr id_onBackOnline;
		public unsafe void OnBackOnline ()
		{
			if (id_onBackOnline == IntPtr.Zero)
				id_onBackOnline = JNIEnv.GetMethodID (class_ref, "onBackOnline", "()V");
			// The call dispatches virtually on the Java side, so the wrapped object's own
			// onBackOnline runs.
			JNIEnv.CallVoidMethod  (Handle, id_onBackOnline);
		}

	}

	/// <summary>
	/// Java class that forwards onBackOnline into this managed object, letting a .NET EventHandler
	/// act as a Java listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/didomi/sdk/remote/ConnectivityListenerImplementor")]
	sealed class IConnectivityListenerImplementor : global::Java.Lang.Object, IConnectivityListener {
		/// <summary>
		/// Passed to Handler as the event source on each callback, in place of the implementor
		/// itself.
		/// </summary>
		object sender;
		/// <summary>
		/// The base constructor takes ownership of the local reference to the new Java instance,
		/// and FinishCreateInstance then runs that instance's no-argument constructor.
		/// </summary>
		public IConnectivityListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/didomi/sdk/remote/ConnectivityListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Multicast delegate invoked on every callback; when it is null, callbacks are ignored.
		/// </summary>
		public EventHandler? Handler;
#pragma warning restore 0649

		public void OnBackOnline ()
		{
			// The local copy keeps the delegate from becoming null between the check and the call
			// if a handler is removed in between.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

		/// <summary>
		/// Reports true once no handlers remain, so a caller can tell when this implementor no
		/// longer has any subscriber.
		/// </summary>
		internal static bool __IsEmpty (IConnectivityListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
