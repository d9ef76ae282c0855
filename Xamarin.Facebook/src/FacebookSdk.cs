/*
 * Exposes the static API of the Java class com/facebook/FacebookSdk to C# through JNI. Every
 * property and method goes through the one static `_members` table. It looks up a Java member by a
 * "name.signature" key, packs the arguments into a stack-allocated array, makes the call and turns
 * the returned handle into a managed value. Java strings and arrays created for a call are local
 * references and are released in `finally` blocks. Managed wrappers passed as arguments are held
 * with `GC.KeepAlive` until the call returns. The two nested invoker classes go the other way:
 * they wrap Java objects that implement the nested interfaces, and they route Java calls into
 * managed implementations through cached static delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook {
	/// <summary>
	/// <para>Represents a convenience class to implement functionality that is shared across the APIs of the Facebook SDK for Android. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/FacebookSdk
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/FacebookSdk", DoNotGenerateAcw=true)]
	public sealed class FacebookSdk : global::Java.Lang.Object {
		/// <java-name>
		/// ignoreAppSwitchToLoggedOut
		/// </java-name>
		[Register ("ignoreAppSwitchToLoggedOut")]
		public static bool IgnoreAppSwitchToLoggedOut {
			get {
				// Reads the Java static field on every access; nothing is cached on the managed
				// side. In the key, "Z" after the dot is the JNI descriptor for boolean, so it
				// must match the Java field's type.
				return _members.StaticFields.GetBooleanValue ("ignoreAppSwitchToLoggedOut.Z");
			}
			set {
				// Writes straight into the Java static field, so Java code that reads the field
				// sees the new value at once.
				_members.StaticFields.SetValue ("ignoreAppSwitchToLoggedOut.Z", value);
			}
		}

		/// <java-name>
		/// hasCustomTabsPrefetching
		/// </java-name>
		[Register ("hasCustomTabsPrefetching")]
		public static bool HasCustomTabsPrefetching {
			get {
				// Follows the same pattern as IgnoreAppSwitchToLoggedOut: a boolean static field,
				// read fresh on every access.
				return _members.StaticFields.GetBooleanValue ("hasCustomTabsPrefetching.Z");
			}
			set {
				_members.StaticFields.SetValue ("hasCustomTabsPrefetching.Z", value);
			}
		}

		/// <summary>
		/// Handle of the Java class object held by `_members`. It is for other code in this
		/// assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static table, so instance-level lookups on this peer use the same
		/// member cache as the static members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class handle that belongs with ThresholdType.
		/// Both come from `_members`, so they always describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. `transfer` says whether this wrapper takes
		/// ownership of that reference or only borrows it.
		/// </summary>
		internal FacebookSdk (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Initialized once per type and shared by every member here. All lookups are keyed by
		/// "name.signature" strings, and a key that doesn't match a real Java member fails only
		/// when it is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookSdk", typeof (FacebookSdk));

		/// <summary>
		/// The base call passes IntPtr.Zero and DoNotTransfer, so the object starts with no Java
		/// handle and the body creates one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FacebookSdk () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means a Java instance exists for this peer.
			// Returning here avoids creating a second Java object for the same managed one.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passes the actual runtime type from GetType() rather than typeof(FacebookSdk), so a
			// managed subclass is created as that subclass.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which then owns its
			// release. The handle must be set before FinishCreateInstance runs, which is why the
			// steps come in this order.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the "()V" construction on the instance that now carries its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// getAdvertiserIDCollectionEnabled
		/// </java-name>
		public static unsafe bool AdvertiserIDCollectionEnabled {
			// The getter and setter map to two different Java static methods. Each Register
			// attribute names the Java method and gives its JNI signature.
			[global::Android.Runtime.Register ("getAdvertiserIDCollectionEnabled", "()Z", "")]
			get {
				// A null argument pointer is passed because the Java method takes no parameters.
				return _members.StaticMethods.InvokeBooleanMethod ("getAdvertiserIDCollectionEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setAdvertiserIDCollectionEnabled", "(Z)V", "")]
			set {
				// One stack slot per Java parameter. The slot lives only for this call, so nothing
				// is allocated on the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setAdvertiserIDCollectionEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getApplicationContext
		/// </java-name>
		public static unsafe global::Android.Content.Context ApplicationContext {
			[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "")]
			get {
				// The key joins the Java method name with its exact JNI signature. A mismatch in
				// either part fails the lookup when the property is first read.
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call. A null Java result yields a null managed Context.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getApplicationId
		/// </java-name>
		public static unsafe string ApplicationId {
			[global::Android.Runtime.Register ("getApplicationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApplicationId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference, because ownership is transferred. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApplicationId", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a Java local reference for the argument. It is created before
				// the try block so that the finally block always has the value to release.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.StaticMethods.InvokeVoidMethod ("setApplicationId.(Ljava/lang/String;)V", __args);
				} finally {
					// Runs even if the Java call throws, so repeated sets cannot pile up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getApplicationName
		/// </java-name>
		public static unsafe string ApplicationName {
			[global::Android.Runtime.Register ("getApplicationName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApplicationName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Uses the same string pattern as ApplicationId: the Java string is copied into a
				// managed string and its local reference is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApplicationName", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.StaticMethods.InvokeVoidMethod ("setApplicationName.(Ljava/lang/String;)V", __args);
				} finally {
					// Releases the temporary Java string whether or not setApplicationName
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getAutoInitEnabled
		/// </java-name>
		public static unsafe bool AutoInitEnabled {
			[global::Android.Runtime.Register ("getAutoInitEnabled", "()Z", "")]
			get {
				// Makes a plain boolean round trip; primitives need no reference cleanup, which is
				// why this property has no try/finally.
				return _members.StaticMethods.InvokeBooleanMethod ("getAutoInitEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setAutoInitEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the bool directly as a JNI boolean argument.
				_members.StaticMethods.InvokeVoidMethod ("setAutoInitEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getAutoLogAppEventsEnabled
		/// </java-name>
		public static unsafe bool AutoLogAppEventsEnabled {
			[global::Android.Runtime.Register ("getAutoLogAppEventsEnabled", "()Z", "")]
			get {
				// Reads the Java getter on every access rather than a stored managed copy.
				return _members.StaticMethods.InvokeBooleanMethod ("getAutoLogAppEventsEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setAutoLogAppEventsEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setAutoLogAppEventsEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getCacheDir
		/// </java-name>
		public static unsafe global::Java.IO.File CacheDir {
			[global::Android.Runtime.Register ("getCacheDir", "()Ljava/io/File;", "")]
			get {
				const string __id = "getCacheDir.()Ljava/io/File;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned Java File becomes a managed Java.IO.File that owns the local
				// reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCacheDir", "(Ljava/io/File;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null File is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed, without making a copy.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("setCacheDir.(Ljava/io/File;)V", __args);
				} finally {
					// Keeps the managed File wrapper reachable until the Java call has returned,
					// so that collecting it cannot release the handle while Java is still using
					// it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getCallbackRequestCodeOffset
		/// </java-name>
		public static unsafe int CallbackRequestCodeOffset {
			[global::Android.Runtime.Register ("getCallbackRequestCodeOffset", "()I", "")]
			get {
				// The int result comes back as a primitive, so there is no handle to convert or
				// release.
				return _members.StaticMethods.InvokeInt32Method ("getCallbackRequestCodeOffset.()I", null);
			}
		}

		/// <java-name>
		/// getClientToken
		/// </java-name>
		public static unsafe string ClientToken {
			[global::Android.Runtime.Register ("getClientToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClientToken.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java string into a managed string and releases its local reference; a
				// null Java string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClientToken", "(Ljava/lang/String;)V", "")]
			set {
				// A temporary Java string is created for the call and released in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.StaticMethods.InvokeVoidMethod ("setClientToken.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getCodelessDebugLogEnabled
		/// </java-name>
		public static unsafe bool CodelessDebugLogEnabled {
			[global::Android.Runtime.Register ("getCodelessDebugLogEnabled", "()Z", "")]
			get {
				// Backed by a Java getter and setter pair with the same name pattern as
				// AutoInitEnabled.
				return _members.StaticMethods.InvokeBooleanMethod ("getCodelessDebugLogEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setCodelessDebugLogEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCodelessDebugLogEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getCodelessSetupEnabled
		/// </java-name>
		public static unsafe bool CodelessSetupEnabled {
			[global::Android.Runtime.Register ("getCodelessSetupEnabled", "()Z", "")]
			get {
				// Only a getter is bound, so this value cannot be changed from C# through this
				// class.
				return _members.StaticMethods.InvokeBooleanMethod ("getCodelessSetupEnabled.()Z", null);
			}
		}

		/// <java-name>
		/// getExecutor
		/// </java-name>
		public static unsafe global::Java.Util.Concurrent.IExecutor Executor {
			[global::Android.Runtime.Register ("getExecutor", "()Ljava/util/concurrent/Executor;", "")]
			get {
				const string __id = "getExecutor.()Ljava/util/concurrent/Executor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The result is requested as the IExecutor interface. A Java object without a
				// managed peer is therefore wrapped by whatever invoker the runtime has registered
				// for that interface.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExecutor", "(Ljava/util/concurrent/Executor;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object requires the executor to be a Java-backed object.
				// An IExecutor implemented by a class outside that hierarchy throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.StaticMethods.InvokeVoidMethod ("setExecutor.(Ljava/util/concurrent/Executor;)V", __args);
				} finally {
					// Holds the executor wrapper alive for the length of the Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getFacebookDomain
		/// </java-name>
		public static unsafe string FacebookDomain {
			[global::Android.Runtime.Register ("getFacebookDomain", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFacebookDomain.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java string into a managed value, the same way as the other string
				// getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFacebookDomain", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// The key and signature must match the Java setter exactly; the temporary
					// string is released in the finally block below.
					_members.StaticMethods.InvokeVoidMethod ("setFacebookDomain.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getGraphApiVersion
		/// </java-name>
		public static unsafe string GraphApiVersion {
			[global::Android.Runtime.Register ("getGraphApiVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGraphApiVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns whatever string the Java side currently holds; no value is kept on the
				// managed side.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setGraphApiVersion", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// Calls the Java setter with a temporary Java string that is released in the
					// finally block below.
					_members.StaticMethods.InvokeVoidMethod ("setGraphApiVersion.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getGraphDomain
		/// </java-name>
		public static unsafe string GraphDomain {
			[global::Android.Runtime.Register ("getGraphDomain", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGraphDomain.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Read-only, like SdkVersion; no Java setter is bound.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// isDebugEnabled
		/// </java-name>
		public static unsafe bool IsDebugEnabled {
			[global::Android.Runtime.Register ("isDebugEnabled", "()Z", "")]
			get {
				// The Java getter is named isDebugEnabled while the setter is setIsDebugEnabled.
				// Each accessor's Register attribute maps its own name.
				return _members.StaticMethods.InvokeBooleanMethod ("isDebugEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setIsDebugEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the flag as a JNI boolean to the Java setter.
				_members.StaticMethods.InvokeVoidMethod ("setIsDebugEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// isFullyInitialized
		/// </java-name>
		public static unsafe bool IsFullyInitialized {
			[global::Android.Runtime.Register ("isFullyInitialized", "()Z", "")]
			get {
				// A separate Java query from IsInitialized below; the two are not derived from
				// each other on the managed side.
				return _members.StaticMethods.InvokeBooleanMethod ("isFullyInitialized.()Z", null);
			}
		}

		/// <java-name>
		/// isInitialized
		/// </java-name>
		public static unsafe bool IsInitialized {
			[global::Android.Runtime.Register ("isInitialized", "()Z", "")]
			get {
				// Queries the Java side on every read; the result is not stored.
				return _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", null);
			}
		}

		/// <java-name>
		/// isLegacyTokenUpgradeSupported
		/// </java-name>
		public static unsafe bool LegacyTokenUpgradeSupported {
			[global::Android.Runtime.Register ("isLegacyTokenUpgradeSupported", "()Z", "")]
			get {
				// The Java getter uses the "is" prefix while the managed property drops it; the
				// key must keep the Java name.
				return _members.StaticMethods.InvokeBooleanMethod ("isLegacyTokenUpgradeSupported.()Z", null);
			}
			[global::Android.Runtime.Register ("setLegacyTokenUpgradeSupported", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the new value to the Java setter.
				_members.StaticMethods.InvokeVoidMethod ("setLegacyTokenUpgradeSupported.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getLoggingBehaviors
		/// </java-name>
		public static unsafe global::System.Collections.Generic.ICollection<global::Xamarin.Facebook.LoggingBehavior> LoggingBehaviors {
			[global::Android.Runtime.Register ("getLoggingBehaviors", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getLoggingBehaviors.()Ljava/util/Set;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned Java Set handle instead of copying its elements into a
				// managed collection, so reading the collection goes back through JNI.
				return global::Android.Runtime.JavaSet<global::Xamarin.Facebook.LoggingBehavior>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getMonitorEnabled
		/// </java-name>
		public static unsafe bool MonitorEnabled {
			[global::Android.Runtime.Register ("getMonitorEnabled", "()Z", "")]
			get {
				// A plain boolean getter, read from Java on every access.
				return _members.StaticMethods.InvokeBooleanMethod ("getMonitorEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setMonitorEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setMonitorEnabled.(Z)V", __args);
			}
		}

		/// <java-name>
		/// getOnProgressThreshold
		/// </java-name>
		public static unsafe long OnProgressThreshold {
			[global::Android.Runtime.Register ("getOnProgressThreshold", "()J", "")]
			get {
				// "J" is the JNI descriptor for a 64-bit long, which matches the Int64 invoke call
				// and the C# long type.
				return _members.StaticMethods.InvokeInt64Method ("getOnProgressThreshold.()J", null);
			}
			[global::Android.Runtime.Register ("setOnProgressThreshold", "(J)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The long is passed by value, so there is no reference to keep alive or release.
				_members.StaticMethods.InvokeVoidMethod ("setOnProgressThreshold.(J)V", __args);
			}
		}

		/// <java-name>
		/// getSdkVersion
		/// </java-name>
		public static unsafe string SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSdkVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Read-only string; each read makes a new call and copies the result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Adds a logging behavior.</para>
		/// </summary>
		/// <java-name>
		/// addLoggingBehavior
		/// </java-name>
		[global::Android.Runtime.Register ("addLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V", "")]
		public static unsafe void AddLoggingBehavior (global::Xamarin.Facebook.LoggingBehavior behavior)
		{
			// Takes a single argument slot for the behavior value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// LoggingBehavior is handled as a Java object reference. A null value reaches Java as
			// null, and the wrapper's handle is passed as is.
			__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			try {
				// The key's signature names the Java type com/facebook/LoggingBehavior. The
				// managed wrapper must therefore stand for an object of that Java type.
				_members.StaticMethods.InvokeVoidMethod ("addLoggingBehavior.(Lcom/facebook/LoggingBehavior;)V", __args);
			} finally {
				// Keeps the behavior wrapper reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (behavior);
			}
		}

		/// <summary>
		/// <para>Clears all logging behaviors.</para>
		/// </summary>
		/// <java-name>
		/// clearLoggingBehaviors
		/// </java-name>
		[global::Android.Runtime.Register ("clearLoggingBehaviors", "()V", "")]
		public static unsafe void ClearLoggingBehaviors ()
		{
			// Has no arguments, so there is nothing to pin or release around the call.
			_members.StaticMethods.InvokeVoidMethod ("clearLoggingBehaviors.()V", null);
		}

		/// <java-name>
		/// fullyInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("fullyInitialize", "()V", "")]
		public static unsafe void FullyInitialize ()
		{
			// A void call with no arguments; any Java exception surfaces from InvokeVoidMethod.
			_members.StaticMethods.InvokeVoidMethod ("fullyInitialize.()V", null);
		}

		/// <java-name>
		/// getApplicationSignature
		/// </java-name>
		[global::Android.Runtime.Register ("getApplicationSignature", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetApplicationSignature (global::Android.Content.Context context)
		{
			// Declares the key before the try block; the argument array is built inside it.
			const string __id = "getApplicationSignature.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the Java string result and releases its local reference; a null Java
				// result becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until after the result has been converted, not
				// only until the call returns.
				GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// getLimitEventAndDataUsage
		/// </java-name>
		[global::Android.Runtime.Register ("getLimitEventAndDataUsage", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool GetLimitEventAndDataUsage (global::Android.Content.Context context)
		{
			// Uses the same single-Context pattern as GetApplicationSignature, but with a boolean
			// result that needs no conversion.
			const string __id = "getLimitEventAndDataUsage.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns the JNI boolean directly.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Holds the context wrapper alive across the Java call.
				GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// isFacebookRequestCode
		/// </java-name>
		[global::Android.Runtime.Register ("isFacebookRequestCode", "(I)Z", "")]
		public static unsafe bool IsFacebookRequestCode (int requestCode)
		{
			// The argument is a primitive int, so this method needs neither KeepAlive nor
			// try/finally.
			const string __id = "isFacebookRequestCode.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (requestCode);
			// Forwards the request code unchanged; the decision is made entirely by the Java
			// method.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <java-name>
		/// isLoggingBehaviorEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("isLoggingBehaviorEnabled", "(Lcom/facebook/LoggingBehavior;)Z", "")]
		public static unsafe bool IsLoggingBehaviorEnabled (global::Xamarin.Facebook.LoggingBehavior behavior)
		{
			// Same argument handling as AddLoggingBehavior, but returns the Java boolean result.
			const string __id = "isLoggingBehaviorEnabled.(Lcom/facebook/LoggingBehavior;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Keeps the behavior wrapper alive until the Java call has returned.
				GC.KeepAlive (behavior);
			}
		}

		/// <java-name>
		/// publishInstallAsync
		/// </java-name>
		[global::Android.Runtime.Register ("publishInstallAsync", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void PublishInstallAsync (global::Android.Content.Context context, string? applicationId)
		{
			// Passes a Context and a nullable string, in that order, to match the JNI signature.
			const string __id = "publishInstallAsync.(Landroid/content/Context;Ljava/lang/String;)V";
			// Created before the try block so that the finally block always releases the temporary
			// Java string, including when the call throws.
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null applicationId goes through NewString and is passed in this slot as it
				// comes out.
				__args [1] = new JniArgumentValue (native_applicationId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both cleanups run on every exit: the temporary string is deleted and the context
				// is kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_applicationId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Removes a logging behavior.</para>
		/// </summary>
		/// <java-name>
		/// removeLoggingBehavior
		/// </java-name>
		[global::Android.Runtime.Register ("removeLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V", "")]
		public static unsafe void RemoveLoggingBehavior (global::Xamarin.Facebook.LoggingBehavior behavior)
		{
			// Mirrors AddLoggingBehavior, with the same null-to-IntPtr.Zero handling for the
			// behavior.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod ("removeLoggingBehavior.(Lcom/facebook/LoggingBehavior;)V", __args);
			} finally {
				// Holds the behavior wrapper alive across the removal call.
				GC.KeepAlive (behavior);
			}
		}

		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void SdkInitialize (global::Android.Content.Context applicationContext)
		{
			// Each SdkInitialize overload is told apart only by the JNI signature in its key. That
			// signature selects the matching Java overload.
			const string __id = "sdkInitialize.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as Java null; this binding does not check for it.
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the application context wrapper alive for the length of the call.
				GC.KeepAlive (applicationContext);
			}
		}

		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;Lcom/facebook/FacebookSdk$InitializeCallback;)V", "")]
		public static unsafe void SdkInitialize (global::Android.Content.Context applicationContext, global::Xamarin.Facebook.FacebookSdk.IInitializeCallback? callback_)
		{
			// Selects the overload that also takes an InitializeCallback. The callback must be a
			// Java-backed object, because its handle is read through a cast to Java.Lang.Object.
			const string __id = "sdkInitialize.(Landroid/content/Context;Lcom/facebook/FacebookSdk$InitializeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				// A null callback becomes Java null. A non-null one is passed by its existing
				// handle, so Java holds a reference to the same peer.
				__args [1] = new JniArgumentValue ((callback_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback_).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (applicationContext);
				// Both arguments are kept alive until the Java call has returned.
				GC.KeepAlive (callback_);
			}
		}

		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SdkInitialize (global::Android.Content.Context applicationContext, int callbackRequestCodeOffset)
		{
			// Selects the overload that takes an int offset; the offset is passed as a primitive
			// after the context.
			const string __id = "sdkInitialize.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				// Passes the int by value, matching "I" in the signature.
				__args [1] = new JniArgumentValue (callbackRequestCodeOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (applicationContext);
			}
		}

		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;ILcom/facebook/FacebookSdk$InitializeCallback;)V", "")]
		public static unsafe void SdkInitialize (global::Android.Content.Context applicationContext, int callbackRequestCodeOffset, global::Xamarin.Facebook.FacebookSdk.IInitializeCallback? callback_)
		{
			// The slots must follow the signature order: Context, then int, then
			// InitializeCallback.
			const string __id = "sdkInitialize.(Landroid/content/Context;ILcom/facebook/FacebookSdk$InitializeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				__args [1] = new JniArgumentValue (callbackRequestCodeOffset);
				// A null callback_ is passed as Java null.
				__args [2] = new JniArgumentValue ((callback_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback_).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (applicationContext);
				// Keeps both reference arguments alive until the Java call has returned.
				GC.KeepAlive (callback_);
			}
		}

		/// <java-name>
		/// setDataProcessingOptions
		/// </java-name>
		[global::Android.Runtime.Register ("setDataProcessingOptions", "([Ljava/lang/String;)V", "")]
		public static unsafe void SetDataProcessingOptions (string[]? options)
		{
			// Converts the managed string array into a Java String[] before the call.
			const string __id = "setDataProcessingOptions.([Ljava/lang/String;)V";
			// NewArray builds a Java array whose elements are Java strings copied from options.
			IntPtr native_options = JNIEnv.NewArray (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_options);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (options != null) {
					// Copies the Java array's contents back into the managed array after the call,
					// so any element the Java side replaced shows up in options.
					JNIEnv.CopyArray (native_options, options);
					// The local array reference is released only in the non-null branch, after the
					// copy-back has used it.
					JNIEnv.DeleteLocalRef (native_options);
				}
				// Keeps options reachable until the copy-back and release are done.
				GC.KeepAlive (options);
			}
		}

		/// <java-name>
		/// setDataProcessingOptions
		/// </java-name>
		[global::Android.Runtime.Register ("setDataProcessingOptions", "([Ljava/lang/String;II)V", "")]
		public static unsafe void SetDataProcessingOptions (string[]? options, int country, int state)
		{
			// Same array handling as the one-argument overload, with two int parameters added
			// after the array.
			const string __id = "setDataProcessingOptions.([Ljava/lang/String;II)V";
			IntPtr native_options = JNIEnv.NewArray (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_options);
				__args [1] = new JniArgumentValue (country);
				// country and state are passed by value in this order, after the options array.
				__args [2] = new JniArgumentValue (state);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (options != null) {
					// As in the one-argument overload, Java's changes to the array are copied back
					// into options before the local reference is deleted.
					JNIEnv.CopyArray (native_options, options);
					JNIEnv.DeleteLocalRef (native_options);
				}
				GC.KeepAlive (options);
			}
		}

		/// <java-name>
		/// setGraphRequestCreator
		/// </java-name>
		[global::Android.Runtime.Register ("setGraphRequestCreator", "(Lcom/facebook/FacebookSdk$GraphRequestCreator;)V", "")]
		public static unsafe void SetGraphRequestCreator (global::Xamarin.Facebook.FacebookSdk.IGraphRequestCreator? graphRequestCreator)
		{
			// A null creator is passed to Java as null. A non-null one must derive from
			// Java.Lang.Object, or the cast inside the try block throws.
			const string __id = "setGraphRequestCreator.(Lcom/facebook/FacebookSdk$GraphRequestCreator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graphRequestCreator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graphRequestCreator).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Holds the creator wrapper alive across the call that hands its handle to Java.
				GC.KeepAlive (graphRequestCreator);
			}
		}

		/// <java-name>
		/// setLimitEventAndDataUsage
		/// </java-name>
		[global::Android.Runtime.Register ("setLimitEventAndDataUsage", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetLimitEventAndDataUsage (global::Android.Content.Context context, bool limitEventUsage)
		{
			// Passes a Context and a boolean flag, in the signature's order.
			const string __id = "setLimitEventAndDataUsage.(Landroid/content/Context;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The flag is passed as a JNI boolean.
				__args [1] = new JniArgumentValue (limitEventUsage);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context alive until the setter returns.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>The interface that is used to provide custom Graph API requests in arbitrary situations.</para>
		/// </summary>
		/// <java-name>
		/// com/facebook/FacebookSdk$GraphRequestCreator
		/// </java-name>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$GraphRequestCreator", "", "Xamarin.Facebook.FacebookSdk/IGraphRequestCreatorInvoker")]
		public interface IGraphRequestCreator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// <para>Creates a request for adding a post to the Graph API.</para>
			/// </summary>
			/// <java-name>
			/// createPostRequest
			/// </java-name>
			[global::Android.Runtime.Register ("createPostRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lorg/json/JSONObject;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "GetCreatePostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_Handler:Xamarin.Facebook.FacebookSdk/IGraphRequestCreatorInvoker, AlraRen.Facebook.Android.Core")]
			global::Xamarin.Facebook.GraphRequest? CreatePostRequest (global::Xamarin.Facebook.AccessToken? accessToken, string publishUrl, global::Org.Json.JSONObject? publishParams, global::Xamarin.Facebook.GraphRequest.ICallback? callback_);
		}

		/// <java-name>
		/// com/facebook/FacebookSdk$InitializeCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$InitializeCallback", "", "Xamarin.Facebook.FacebookSdk/IInitializeCallbackInvoker")]
		public interface IInitializeCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// <para>The method called once the SDK is initialized.</para>
			/// </summary>
			/// <java-name>
			/// onInitialized
			/// </java-name>
			[global::Android.Runtime.Register ("onInitialized", "()V", "GetOnInitializedHandler:Xamarin.Facebook.FacebookSdk/IInitializeCallbackInvoker, AlraRen.Facebook.Android.Core")]
			void OnInitialized ();
		}
		
		/// <summary>
		/// Lets C# call a Java object that implements GraphRequestCreator but has no managed class
		/// of its own. The interface's Register attribute names this class as its invoker. For the
		/// reverse direction, its static handler method gives the runtime a delegate for Java calls
		/// into managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$GraphRequestCreator", DoNotGenerateAcw=true)]
		internal class IGraphRequestCreatorInvoker : global::Java.Lang.Object, IGraphRequestCreator {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be a concrete
			/// implementer rather than the interface. Method IDs are looked up against it, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class from `_members`, used by Validate to check the handle before
			/// wrapping it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the invoker's own member table, which describes the GraphRequestCreator
			/// interface.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped instance, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the interface type back directly; a null
			/// handle gives null.
			/// </summary>
			public static new IGraphRequestCreator? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGraphRequestCreator> (handle, transfer);
			}

			/// <summary>
			/// Called inside the base-constructor call, so a handle of the wrong Java type is
			/// rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message gives the Java class name of the object that was passed
				// in.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.FacebookSdk.GraphRequestCreator"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference taken in the constructor before the base class releases
			/// the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of
				// deleting an already freed reference.
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGraphRequestCreatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promotes the class to a global reference so it outlives this constructor and can
				// be used for later method-ID lookups.
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached static delegate, created on first use. Keeping it in a static field keeps it
			/// reachable for as long as native code may call it.
			/// </summary>
			static Delegate? cb_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_;
			/// <summary>
			/// Supplies the delegate that the runtime attaches to the Java method createPostRequest
			/// for managed implementations of the interface. The interface's Register attribute
			/// names this method.
			/// </summary>
			static Delegate GetCreatePostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_Handler ()
			{
				if (cb_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ == null)
					cb_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_CreatePostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_);
				return cb_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_;
			}

			/// <summary>
			/// Entry point for calls from Java. It finds the managed implementation behind
			/// native__this, converts each argument, calls the managed CreatePostRequest and hands
			/// the result back as a Java reference.
			/// </summary>
			static IntPtr n_CreatePostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_publishUrl, IntPtr native_publishParams, IntPtr native_callback)
			{
				// DoNotTransfer is used because the JNI caller owns native__this. The
				// null-forgiving operator means a handle with no managed peer would fail on the
				// call below.
				global::Xamarin.Facebook.FacebookSdk.IGraphRequestCreator? __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.FacebookSdk.IGraphRequestCreator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Xamarin.Facebook.AccessToken? accessToken = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.AccessToken> (native_accessToken, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Arguments are borrowed with DoNotTransfer; the JNI caller still owns and
				// releases them, so these wrappers must not delete them.
				string? publishUrl = JNIEnv.GetString (native_publishUrl, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? publishParams = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_publishParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphRequest.ICallback? callback_ = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.ICallback> (native_callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphRequest? __ret = __this.CreatePostRequest (accessToken, publishUrl, publishParams, callback_);
				// Returns a new local reference that the Java caller receives; a null managed
				// result is returned as Java null.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Per-instance method ID, looked up the first time CreatePostRequest is called on this
			/// wrapper.
			/// </summary>
			IntPtr id_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_;
			public unsafe global::Xamarin.Facebook.GraphRequest? CreatePostRequest (global::Xamarin.Facebook.AccessToken? accessToken, string publishUrl, global::Org.Json.JSONObject? publishParams, global::Xamarin.Facebook.GraphRequest.ICallback? callback_)
			{
				// The lookup uses class_ref, the object's concrete class from the constructor. It
				// happens only once, and each later call reuses the stored ID.
				if (id_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
					id_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetMethodID (class_ref, "createPostRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lorg/json/JSONObject;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
				// Converts publishUrl to a temporary Java string, which is released in the finally
				// block below.
				IntPtr native_publishUrl = JNIEnv.NewString (publishUrl);
				try {
					// Four JValue slots in the JNI signature's order: token, URL, params,
					// callback. Null wrappers become Java null.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue ((accessToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accessToken).Handle);
					__args [1] = new JValue (native_publishUrl);
					__args [2] = new JValue ((publishParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publishParams).Handle);
					__args [3] = new JValue ((callback_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback_).Handle);
					// A virtual Java call on the wrapped instance, so it reaches that object's own
					// implementation.
					var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_, __args);
					// The returned wrapper takes ownership of the local reference from the call; a
					// null result gives null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary URL string whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native_publishUrl);
				}
			}

			/// <summary>
			/// Member table for the interface's Java class. Validate and JniPeerMembers use it,
			/// with this invoker recorded as the managed type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookSdk$GraphRequestCreator", typeof (IGraphRequestCreatorInvoker));
		
		}
		
		/// <summary>
		/// Same structure as IGraphRequestCreatorInvoker, for a callback with no arguments and no
		/// return value. It wraps Java implementers for C# callers and routes Java calls into
		/// managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$InitializeCallback", DoNotGenerateAcw=true)]
		internal class IInitializeCallbackInvoker : global::Java.Lang.Object, IInitializeCallback {
			/// <summary>
			/// Global reference to the wrapped callback's concrete class. It is set in the
			/// constructor and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the instance's own class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IInitializeCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInitializeCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not instances of InitializeCallback before the base class
			/// takes them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.FacebookSdk.InitializeCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once; zeroing it below makes repeated Dispose
				// calls harmless.
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInitializeCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The instance handle is already set by the base constructor, so it can be queried
				// here for its class.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Keeps a global copy of the class for method-ID lookups after this constructor
				// returns.
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created once and reused, which keeps the delegate reachable while native code holds
			/// it.
			/// </summary>
			static Delegate? cb_onInitialized;
			static Delegate GetOnInitializedHandler ()
			{
				if (cb_onInitialized == null)
					cb_onInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitialized);
				return cb_onInitialized;
			}

			/// <summary>
			/// Runs when Java calls onInitialized on an object backed by a managed implementation,
			/// and forwards the call to it.
			/// </summary>
			static void n_OnInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.FacebookSdk.IInitializeCallback? __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.FacebookSdk.IInitializeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Any exception thrown by the managed callback propagates out of this entry point.
				__this.OnInitialized ();
			}

			/// <summary>
			/// Looked up lazily and cached per wrapper.
			/// </summary>
			IntPtr id_onInitialized;
			public void OnInitialized ()
			{
				// Resolved against the concrete class from the constructor, and only on the first
				// call.
				if (id_onInitialized == IntPtr.Zero)
					id_onInitialized = JNIEnv.GetMethodID (class_ref, "onInitialized", "()V");
				// Calls the Java object's own onInitialized; the method takes no arguments, so no
				// argument array is passed.
				global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInitialized);
			}

			/// <summary>
			/// Member table for the InitializeCallback interface class, shared by the static
			/// members of this invoker.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookSdk$InitializeCallback", typeof (IInitializeCallbackInvoker));
		
		}
	}
}
