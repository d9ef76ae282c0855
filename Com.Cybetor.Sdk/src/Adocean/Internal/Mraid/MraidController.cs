/*
 * Exposes a Java controller class to managed code through JNI. Each Java method gets a managed
 * wrapper that looks up and caches its method ID, converts arguments to JNI references and calls
 * into Java. Each overridable method also gets a static n_ callback plus a handler getter, which
 * the runtime binds when a managed subclass overrides that method and Java later calls it.
 * Wrappers invoked on a managed subclass use the nonvirtual JNI call, so they reach the Java body
 * instead of dispatching back into the override. Two nested wrappers cover an orientation-settings
 * object with two read/write fields and a placement enum with two exposed constants. Every cache
 * is a static field filled lazily on first use.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean.Internal.Mraid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']"
	[global::Android.Runtime.Register ("com/cybetor/sdk/adocean/internal/mraid/MraidController", DoNotGenerateAcw=true)]
	public partial class MraidController : global::Java.Lang.Object, global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidControllerListenerInterface {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; zero until then, and
		/// shared by every instance and every method lookup below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// reference after that, so the class is resolved by name only once per process.
				return JNIEnv.FindClass ("com/cybetor/sdk/adocean/internal/mraid/MraidController", ref java_class_handle);
			}
		}

	    /// <summary>
	    /// The runtime compares GetType() with ThresholdType to decide whether a call comes from
	    /// this exact wrapper or from a managed subclass; ThresholdClass is the Java class the
	    /// nonvirtual calls are bound to in the subclass case.
	    /// </summary>
	    protected override IntPtr ThresholdClass {
	        get { return class_ref; }
	    }

	    protected override global::System.Type ThresholdType {
	        get { return typeof (MraidController); }
	    }
		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the incoming reference or only borrows it.
		/// </summary>
		protected MraidController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_PlacementType_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWidgetInterface_;

		/// <summary>
		/// Caches the delegate that turns a Java call of isViewable into a managed call, built once
		/// and reused for every registration.
		/// </summary>
		static Delegate cb_isViewable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsViewable; the runtime calls it by that name when a
		/// managed subclass overrides the property and its Java peer has to route isViewable back
		/// into managed code.
		/// </summary>
		static Delegate GetIsViewableHandler ()
		{
			if (cb_isViewable == null)
				cb_isViewable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewable);
			return cb_isViewable;
		}

		/// <summary>
		/// Entry point from Java: native__this is resolved to its existing managed peer with
		/// DoNotTransfer, because the reference belongs to the calling JNI frame and must not be
		/// deleted here.
		/// </summary>
		static bool n_IsViewable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isViewable, fetched on first access; two threads racing here would both
		/// store the same ID.
		/// </summary>
		static IntPtr id_isViewable;
		public virtual unsafe bool IsViewable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='isViewable' and count(parameter)=0]"
			[Register ("isViewable", "()Z", "GetIsViewableHandler")]
			get {
				if (id_isViewable == IntPtr.Zero)
					id_isViewable = JNIEnv.GetMethodID (class_ref, "isViewable", "()Z");
				try {

					// An exact MraidController uses a normal virtual call. A managed subclass
					// instead calls the Java implementation nonvirtually, because a virtual call
					// would dispatch to the subclass override, which could land back here and
					// recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isViewable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewable", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the static getMraidJs, fetched from class_ref on first use.
		/// </summary>
		static IntPtr id_getMraidJs;
		public static unsafe string MraidJs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='getMraidJs' and count(parameter)=0]"
			[Register ("getMraidJs", "()Ljava/lang/String;", "GetGetMraidJsHandler")]
			get {
				if (id_getMraidJs == IntPtr.Zero)
					id_getMraidJs = JNIEnv.GetStaticMethodID (class_ref, "getMraidJs", "()Ljava/lang/String;");
				try {
					// Static methods cannot be overridden, so there is no threshold check;
					// TransferLocalRef lets GetString delete the returned local reference once it
					// has copied the characters.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMraidJs), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getState, created lazily by GetGetStateHandler.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference holding the managed State value and
			// returns it to Java, whose JNI frame releases it when the native call returns.
			return JNIEnv.NewString (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getState; looked up on the first State read and reused.
		/// </summary>
		static IntPtr id_getState;
		public virtual unsafe string State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Ljava/lang/String;");
				try {

					// Same dispatch rule as IsViewable; either branch hands the returned local
					// string reference to GetString, which copies it into a managed string and
					// deletes the reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getVersion, built once on demand.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Version string into a new Java string reference for the caller.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVersion, cached after the first lookup.
		/// </summary>
		static IntPtr id_getVersion;
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {

					// A subclass path looks up the method ID against ThresholdClass on every call
					// rather than reusing id_getVersion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate the runtime registers for close when a managed subclass overrides Close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calling close on a subclassed peer ends up in the managed override through this
			// line.
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for close, looked up the first time Close runs.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// Virtual call for the exact type, nonvirtual Java call for a managed subclass, so
				// an override that calls base.Close() reaches the Java method instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for expand(String), created by its handler getter.
		/// </summary>
		static Delegate cb_expand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExpand_Ljava_lang_String_Handler ()
		{
			if (cb_expand_Ljava_lang_String_ == null)
				cb_expand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Expand_Ljava_lang_String_);
			return cb_expand_Ljava_lang_String_;
		}

		static void n_Expand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a managed string; DoNotTransfer leaves the
			// argument reference with the JNI frame that owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Expand (p0);
		}
#pragma warning restore 0169

		static IntPtr id_expand_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='expand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("expand", "(Ljava/lang/String;)V", "GetExpand_Ljava_lang_String_Handler")]
		public virtual unsafe void Expand (string p0)
		{
			// Method ID for expand, cached on first call.
			if (id_expand_Ljava_lang_String_ == IntPtr.Zero)
				id_expand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "expand", "(Ljava/lang/String;)V");
			// Creates a local Java string from p0, which this method owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_expand_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expand", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for getOrientationProperties, built lazily.
		/// </summary>
		static Delegate cb_getOrientationProperties;
#pragma warning disable 0169
		static Delegate GetGetOrientationPropertiesHandler ()
		{
			if (cb_getOrientationProperties == null)
				cb_getOrientationProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientationProperties);
			return cb_getOrientationProperties;
		}

		static IntPtr n_GetOrientationProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.GetOrientationProperties ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOrientationProperties, whose JNI signature names the nested
		/// OrientationProperties class.
		/// </summary>
		static IntPtr id_getOrientationProperties;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='getOrientationProperties' and count(parameter)=0]"
		[Register ("getOrientationProperties", "()Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties;", "GetGetOrientationPropertiesHandler")]
		public virtual unsafe global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties GetOrientationProperties ()
		{
			if (id_getOrientationProperties == IntPtr.Zero)
				id_getOrientationProperties = JNIEnv.GetMethodID (class_ref, "getOrientationProperties", "()Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties;");
			try {

				// GetObject takes ownership of the returned local reference and yields the
				// matching managed OrientationProperties wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties> (JNIEnv.CallObjectMethod  (Handle, id_getOrientationProperties), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientationProperties", "()Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for getPlacementType, created on demand.
		/// </summary>
		static Delegate cb_getPlacementType;
#pragma warning disable 0169
		static Delegate GetGetPlacementTypeHandler ()
		{
			if (cb_getPlacementType == null)
				cb_getPlacementType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacementType);
			return cb_getPlacementType;
		}

		static IntPtr n_GetPlacementType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The placement type crosses JNI as a plain string, so the managed string result is
			// turned into a new Java string here.
			return JNIEnv.NewString (__this.GetPlacementType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlacementType, fetched once.
		/// </summary>
		static IntPtr id_getPlacementType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='getPlacementType' and count(parameter)=0]"
		[Register ("getPlacementType", "()Ljava/lang/String;", "GetGetPlacementTypeHandler")]
		public virtual unsafe string GetPlacementType ()
		{
			if (id_getPlacementType == IntPtr.Zero)
				id_getPlacementType = JNIEnv.GetMethodID (class_ref, "getPlacementType", "()Ljava/lang/String;");
			try {

				// Both branches return the Java string as a managed copy and release the local
				// reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlacementType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacementType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for mraidJsLoaded, built once by GetMraidJsLoadedHandler.
		/// </summary>
		static Delegate cb_mraidJsLoaded;
#pragma warning disable 0169
		static Delegate GetMraidJsLoadedHandler ()
		{
			if (cb_mraidJsLoaded == null)
				cb_mraidJsLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MraidJsLoaded);
			return cb_mraidJsLoaded;
		}

		static void n_MraidJsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java notification to the managed MraidJsLoaded, which may be a subclass
			// override.
			__this.MraidJsLoaded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for mraidJsLoaded, cached after first use.
		/// </summary>
		static IntPtr id_mraidJsLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='mraidJsLoaded' and count(parameter)=0]"
		[Register ("mraidJsLoaded", "()V", "GetMraidJsLoadedHandler")]
		public virtual unsafe void MraidJsLoaded ()
		{
			if (id_mraidJsLoaded == IntPtr.Zero)
				id_mraidJsLoaded = JNIEnv.GetMethodID (class_ref, "mraidJsLoaded", "()V");
			try {

				// Same threshold dispatch as Close; the call takes no arguments, so nothing needs
				// releasing in finally.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mraidJsLoaded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mraidJsLoaded", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onClosed, created lazily.
		/// </summary>
		static Delegate cb_onClosed;
#pragma warning disable 0169
		static Delegate GetOnClosedHandler ()
		{
			if (cb_onClosed == null)
				cb_onClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClosed);
			return cb_onClosed;
		}

		static void n_OnClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's onClosed on a subclassed peer is redirected to the managed OnClosed here.
			__this.OnClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onClosed, looked up on first call.
		/// </summary>
		static IntPtr id_onClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='onClosed' and count(parameter)=0]"
		[Register ("onClosed", "()V", "GetOnClosedHandler")]
		public virtual unsafe void OnClosed ()
		{
			if (id_onClosed == IntPtr.Zero)
				id_onClosed = JNIEnv.GetMethodID (class_ref, "onClosed", "()V");
			try {

				// An exact instance calls onClosed virtually; a managed subclass calls the Java
				// body nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClosed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClosed", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onLoaded, built on first request.
		/// </summary>
		static Delegate cb_onLoaded;
#pragma warning disable 0169
		static Delegate GetOnLoadedHandler ()
		{
			if (cb_onLoaded == null)
				cb_onLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoaded);
			return cb_onLoaded;
		}

		static void n_OnLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's onLoaded into the managed OnLoaded on the resolved peer.
			__this.OnLoaded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoaded, cached once found.
		/// </summary>
		static IntPtr id_onLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='onLoaded' and count(parameter)=0]"
		[Register ("onLoaded", "()V", "GetOnLoadedHandler")]
		public virtual unsafe void OnLoaded ()
		{
			if (id_onLoaded == IntPtr.Zero)
				id_onLoaded = JNIEnv.GetMethodID (class_ref, "onLoaded", "()V");
			try {

				// Threshold dispatch as above; a subclass path looks up the method ID against
				// ThresholdClass on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLoaded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoaded", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for open(String), created by its handler getter.
		/// </summary>
		static Delegate cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		static void n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference is borrowed, so it is read with DoNotTransfer and not
			// deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for open, fetched on first use.
		/// </summary>
		static IntPtr id_open_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("open", "(Ljava/lang/String;)V", "GetOpen_Ljava_lang_String_Handler")]
		public virtual unsafe void Open (string p0)
		{
			if (id_open_Ljava_lang_String_ == IntPtr.Zero)
				id_open_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;)V");
			// Local Java string built from p0 for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_open_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Frees the argument's local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for setIsAdVisible(boolean), built lazily.
		/// </summary>
		static Delegate cb_setIsAdVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetIsAdVisible_ZHandler ()
		{
			if (cb_setIsAdVisible_Z == null)
				cb_setIsAdVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsAdVisible_Z);
			return cb_setIsAdVisible_Z;
		}

		/// <summary>
		/// JNI passes the boolean argument by value, so it goes straight to SetIsAdVisible with no
		/// conversion or cleanup.
		/// </summary>
		static void n_SetIsAdVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsAdVisible (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setIsAdVisible with signature (Z)V, a single boolean argument.
		/// </summary>
		static IntPtr id_setIsAdVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='setIsAdVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsAdVisible", "(Z)V", "GetSetIsAdVisible_ZHandler")]
		public virtual unsafe void SetIsAdVisible (bool p0)
		{
			if (id_setIsAdVisible_Z == IntPtr.Zero)
				id_setIsAdVisible_Z = JNIEnv.GetMethodID (class_ref, "setIsAdVisible", "(Z)V");
			try {

				// A primitive JValue creates no JNI reference, which is why the finally block has
				// nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsAdVisible_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsAdVisible", "(Z)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setJsInterface, created on demand.
		/// </summary>
		static Delegate cb_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_;
#pragma warning disable 0169
		static Delegate GetSetJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_Handler ()
		{
			if (cb_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_ == null)
				cb_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_);
			return cb_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_;
		}

		static void n_SetJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java argument to a managed IMraidWebviewInterface, borrowing the
			// reference with DoNotTransfer.
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWebviewInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWebviewInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetJsInterface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setJsInterface, whose signature takes the Java MraidWebviewInterface type.
		/// </summary>
		static IntPtr id_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='setJsInterface' and count(parameter)=1 and parameter[1][@type='com.cybetor.sdk.adocean.internal.mraid.MraidWebviewInterface']]"
		[Register ("setJsInterface", "(Lcom/cybetor/sdk/adocean/internal/mraid/MraidWebviewInterface;)V", "GetSetJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_Handler")]
		public virtual unsafe void SetJsInterface (global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWebviewInterface p0)
		{
			if (id_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_ == IntPtr.Zero)
				id_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_ = JNIEnv.GetMethodID (class_ref, "setJsInterface", "(Lcom/cybetor/sdk/adocean/internal/mraid/MraidWebviewInterface;)V");
			try {

				// JValue wraps the handle of the object p0 already holds instead of creating a new
				// reference, so there is nothing to delete afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setJsInterface_Lcom_cybetor_sdk_adocean_internal_mraid_MraidWebviewInterface_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJsInterface", "(Lcom/cybetor/sdk/adocean/internal/mraid/MraidWebviewInterface;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setOrientationProperties(String), built once.
		/// </summary>
		static Delegate cb_setOrientationProperties_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrientationProperties_Ljava_lang_String_Handler ()
		{
			if (cb_setOrientationProperties_Ljava_lang_String_ == null)
				cb_setOrientationProperties_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientationProperties_Ljava_lang_String_);
			return cb_setOrientationProperties_Ljava_lang_String_;
		}

		static void n_SetOrientationProperties_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The orientation settings arrive as one string and are copied into managed memory
			// before the managed method is called.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientationProperties (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOrientationProperties, cached after the first lookup.
		/// </summary>
		static IntPtr id_setOrientationProperties_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='setOrientationProperties' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOrientationProperties", "(Ljava/lang/String;)V", "GetSetOrientationProperties_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOrientationProperties (string p0)
		{
			if (id_setOrientationProperties_Ljava_lang_String_ == IntPtr.Zero)
				id_setOrientationProperties_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrientationProperties", "(Ljava/lang/String;)V");
			// Owned local string reference for p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOrientationProperties_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientationProperties", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releases the argument reference on both success and exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for useCustomClose(boolean), created lazily.
		/// </summary>
		static Delegate cb_useCustomClose_Z;
#pragma warning disable 0169
		static Delegate GetUseCustomClose_ZHandler ()
		{
			if (cb_useCustomClose_Z == null)
				cb_useCustomClose_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UseCustomClose_Z);
			return cb_useCustomClose_Z;
		}

		static void n_UseCustomClose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the flag to the managed UseCustomClose on the resolved peer.
			__this.UseCustomClose (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for useCustomClose, fetched once.
		/// </summary>
		static IntPtr id_useCustomClose_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController']/method[@name='useCustomClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useCustomClose", "(Z)V", "GetUseCustomClose_ZHandler")]
		public virtual unsafe void UseCustomClose (bool p0)
		{
			if (id_useCustomClose_Z == IntPtr.Zero)
				id_useCustomClose_Z = JNIEnv.GetMethodID (class_ref, "useCustomClose", "(Z)V");
			try {

				// Boolean argument passed by value; the subclass branch calls the Java body
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_useCustomClose_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useCustomClose", "(Z)V"), new JValue (p0));
			} finally {
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.OrientationProperties']"
		[global::Android.Runtime.Register ("com/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties", DoNotGenerateAcw=true)]
		public partial class OrientationProperties : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for the nested OrientationProperties class, kept apart from
			/// the outer class's cache.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the JNI name marks OrientationProperties as a nested class of the
					// Java controller.
					return JNIEnv.FindClass ("com/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties", ref java_class_handle);
				}
			}

		    /// <summary>
		    /// Threshold values point at the nested class so its own type checks do not use the
		    /// outer class.
		    /// </summary>
		    protected override IntPtr ThresholdClass {
		        get { return class_ref; }
		    }

		    protected override global::System.Type ThresholdType {
		        get { return typeof (OrientationProperties); }
		    }

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.OrientationProperties']/field[@name='forceOrientation']"
			[Register ("forceOrientation")]
			public string ForceOrientation {
				// Reads the Java instance field forceOrientation directly; there is no getter
				// method call.
				get {
					if (forceOrientation_jfieldId == IntPtr.Zero)
						forceOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "forceOrientation", "Ljava/lang/String;");
					// GetObjectField returns a local reference, which the next line hands to
					// GetString with TransferLocalRef so it gets freed.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, forceOrientation_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter and getter share one field ID, so whichever runs first does the
					// lookup.
					if (forceOrientation_jfieldId == IntPtr.Zero)
						forceOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "forceOrientation", "Ljava/lang/String;");
					// Writes the new value as a fresh Java string; the field then holds its own
					// reference, so the local one can be dropped.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, forceOrientation_jfieldId, native_value);
					} finally {
						// Deletes the local reference after SetField, whether or not the write
						// succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID for forceOrientation, zero until the property is first read or written.
			/// </summary>
			static IntPtr forceOrientation_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.OrientationProperties']/field[@name='isAllowChange']"
			[Register ("isAllowChange")]
			public bool IsAllowChange {
				// Primitive boolean field, so the value comes back directly with no reference to
				// release.
				get {
					if (isAllowChange_jfieldId == IntPtr.Zero)
						isAllowChange_jfieldId = JNIEnv.GetFieldID (class_ref, "isAllowChange", "Z");
					return JNIEnv.GetBooleanField (Handle, isAllowChange_jfieldId);
				}
				// Writes isAllowChange in place on the Java object.
				set {
					if (isAllowChange_jfieldId == IntPtr.Zero)
						isAllowChange_jfieldId = JNIEnv.GetFieldID (class_ref, "isAllowChange", "Z");
					try {
						JNIEnv.SetField (Handle, isAllowChange_jfieldId, value);
					} finally {
					}
				}
			}
			/// <summary>
			/// Field ID for isAllowChange, shared by its getter and setter.
			/// </summary>
			static IntPtr isAllowChange_jfieldId;

			/// <summary>
			/// Wraps an existing Java OrientationProperties instance, such as the one
			/// GetOrientationProperties returns.
			/// </summary>
			protected OrientationProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_ZLjava_lang_String_;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.PlacementType']"
		[global::Android.Runtime.Register ("com/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType", DoNotGenerateAcw=true)]
		public sealed partial class PlacementType : global::Java.Lang.Enum {

			/// <summary>
			/// Class reference cache for the PlacementType enum.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType", ref java_class_handle);
				}
			}

		    /// <summary>
		    /// ThresholdClass and ThresholdType for the enum follow the same pattern as the other
		    /// wrappers.
		    /// </summary>
		    protected override IntPtr ThresholdClass {
		        get { return class_ref; }
		    }

		    protected override global::System.Type ThresholdType {
		        get { return typeof (PlacementType); }
		    }

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.PlacementType']/field[@name='BILLBOARD']"
			[Register ("BILLBOARD")]
			public static global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType Billboard {
				// Each read fetches the Java BILLBOARD constant anew; only the field ID is cached.
				get {
					if (BILLBOARD_jfieldId == IntPtr.Zero)
						BILLBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BILLBOARD", "Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BILLBOARD_jfieldId);
					// GetObject returns the managed wrapper for the enum constant and frees the
					// local reference from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Static field ID for BILLBOARD.
			/// </summary>
			static IntPtr BILLBOARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.PlacementType']/field[@name='INTERSTITIAL']"
			[Register ("INTERSTITIAL")]
			public static global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType Interstitial {
				// Reads the INTERSTITIAL constant in the same way as Billboard.
				get {
					if (INTERSTITIAL_jfieldId == IntPtr.Zero)
						INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERSTITIAL", "Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERSTITIAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Static field ID for INTERSTITIAL.
			/// </summary>
			static IntPtr INTERSTITIAL_jfieldId;

			/// <summary>
			/// Internal constructor used when wrapping an enum value that arrives from Java.
			/// </summary>
			internal PlacementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Method ID for the enum's static values(), cached after the first call to Values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/class[@name='MraidController.PlacementType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType;", "")]
			public static unsafe global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$PlacementType;");
				try {
					// GetArray copies the returned Java array into a managed array of
					// PlacementType wrappers and deletes the array's local reference; the result
					// holds every constant the Java enum defines, in the order Java returns them.
					return (global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.PlacementType));
				} finally {
				}
			}
		}

	}
}
