/*
 * Wraps a Java configuration repository object so managed code can call it. Every member calls its
 * Java counterpart through JNI, and each virtual member also has a handler so Java can call a
 * managed override. Outgoing calls go through the shared _members table, which finds Java members
 * by JNI signature. Incoming calls land in the static n_ methods, which find the managed peer for
 * the Java this pointer and call the matching virtual member. Java strings built for arguments are
 * freed in finally blocks, and returned references are taken over with TransferLocalRef so each is
 * released once.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Config {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']"
	[global::Android.Runtime.Register ("io/didomi/sdk/config/ConfigurationRepository", DoNotGenerateAcw=true)]
	public class ConfigurationRepository : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed call of getApiKey, built on first request and
		/// reused afterwards; the other cb_ fields below follow the same pattern.
		/// </summary>
		static Delegate? cb_getApiKey;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ApiKey, so the runtime calls it
		/// when a managed subclass overrides the property and Java needs a native entry point; the
		/// null check means the delegate is created only once.
		/// </summary>
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// Runs when Java calls getApiKey on an object whose managed type overrides ApiKey; jnienv
		/// and native__this are the raw JNI environment and receiver.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller and must not
			// be freed here.
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string reference that the Java caller takes over; a null managed
			// value goes back as a Java null.
			return JNIEnv.NewString (__this.ApiKey);
		}
#pragma warning restore 0169

		static Delegate? cb_getAppConfiguration;
#pragma warning disable 0169
		static Delegate GetGetAppConfigurationHandler ()
		{
			if (cb_getAppConfiguration == null)
				cb_getAppConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppConfiguration);
			return cb_getAppConfiguration;
		}

		static IntPtr n_GetAppConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a local reference to the Java peer of the managed result so Java gets the
			// same object, not a copy.
			return JNIEnv.ToLocalJniHandle (__this.AppConfiguration);
		}
#pragma warning restore 0169

		static Delegate? cb_getIabConfiguration;
#pragma warning disable 0169
		static Delegate GetGetIabConfigurationHandler ()
		{
			if (cb_getIabConfiguration == null)
				cb_getIabConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIabConfiguration);
			return cb_getIabConfiguration;
		}

		static IntPtr n_GetIabConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IabConfiguration);
		}
#pragma warning restore 0169

		static Delegate? cb_isConfigLoadedFromDidomi;
#pragma warning disable 0169
		static Delegate GetIsConfigLoadedFromDidomiHandler ()
		{
			if (cb_isConfigLoadedFromDidomi == null)
				cb_isConfigLoadedFromDidomi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigLoadedFromDidomi);
			return cb_isConfigLoadedFromDidomi;
		}

		static bool n_IsConfigLoadedFromDidomi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConfigLoadedFromDidomi;
		}
#pragma warning restore 0169

		static Delegate? cb_getSdkConfiguration;
#pragma warning disable 0169
		static Delegate GetGetSdkConfigurationHandler ()
		{
			if (cb_getSdkConfiguration == null)
				cb_getSdkConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkConfiguration);
			return cb_getSdkConfiguration;
		}

		static IntPtr n_GetSdkConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SdkConfiguration);
		}
#pragma warning restore 0169

		static Delegate? cb_load_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetLoad_Landroid_app_Application_Handler ()
		{
			if (cb_load_Landroid_app_Application_ == null)
				cb_load_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Landroid_app_Application_);
			return cb_load_Landroid_app_Application_;
		}

		/// <summary>
		/// Java passes the Application as a raw handle; it is wrapped as a managed object before
		/// the possibly overridden Load is called.
		/// </summary>
		static void n_Load_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the receiver lookup, this overload takes no jnienv because only the handle is
			// needed to find or create the wrapper.
			var application = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_application, JniHandleOwnership.DoNotTransfer)!;
			__this.Load (application);
		}
#pragma warning restore 0169

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, instead of creating a new
		/// one.
		/// </summary>
		protected ConfigurationRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/constructor[@name='ConfigurationRepository' and count(parameter)=8 and parameter[1][@type='io.didomi.sdk.remote.RemoteFilesHelper'] and parameter[2][@type='io.didomi.sdk.ContextHelper'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.Boolean'] and parameter[8][@type='java.lang.String']]"
		[Register (".ctor", "(Lio/didomi/sdk/remote/RemoteFilesHelper;Lio/didomi/sdk/ContextHelper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;)V", "")]
		public unsafe ConfigurationRepository (global::AlraRen.Didomi.Android.Remote.RemoteFilesHelper remoteFilesHelper, ContextHelper? contextHelper, string? apiKey, string? localConfigurationPath, string? remoteConfigurationURL, string? providerId, global::Java.Lang.Boolean? disableDidomiRemoteConfig, string? noticeId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is bound, as when the
			// runtime activates a peer, so creating a second one would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference here and is freed in the finally block,
			// whether or not the constructor call throws.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_localConfigurationPath = JNIEnv.NewString (localConfigurationPath);
			IntPtr native_remoteConfigurationURL = JNIEnv.NewString (remoteConfigurationURL);
			IntPtr native_providerId = JNIEnv.NewString (providerId);
			IntPtr native_noticeId = JNIEnv.NewString (noticeId);
			try {
				// Eight arguments in Java signature order; the three object arguments pass
				// IntPtr.Zero, a Java null, when the managed value is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((remoteFilesHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFilesHelper).Handle);
				__args [1] = new JniArgumentValue ((contextHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextHelper).Handle);
				__args [2] = new JniArgumentValue (native_apiKey);
				__args [3] = new JniArgumentValue (native_localConfigurationPath);
				__args [4] = new JniArgumentValue (native_remoteConfigurationURL);
				__args [5] = new JniArgumentValue (native_providerId);
				__args [6] = new JniArgumentValue ((disableDidomiRemoteConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) disableDidomiRemoteConfig).Handle);
				__args [7] = new JniArgumentValue (native_noticeId);
				// Creation is split in two: this step allocates the Java object, using GetType()
				// so a managed subclass gets its own Java class, without running the constructor
				// body yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/didomi/sdk/remote/RemoteFilesHelper;Lio/didomi/sdk/ContextHelper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;)V", GetType (), __args);
				// Binds this managed object to the new Java object before the constructor body
				// runs, so callbacks from Java during construction find this peer; the local
				// reference is taken over here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments on the object already bound to
				// this.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/didomi/sdk/remote/RemoteFilesHelper;Lio/didomi/sdk/ContextHelper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the string references created above are freed; the object arguments belong
				// to their own wrappers.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_localConfigurationPath);
				JNIEnv.DeleteLocalRef (native_remoteConfigurationURL);
				JNIEnv.DeleteLocalRef (native_providerId);
				JNIEnv.DeleteLocalRef (native_noticeId);
			}
		}

		/// <summary>
		/// Lets the base class decide whether this instance is exactly ConfigurationRepository or a
		/// managed subclass when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static lookup of the Java class; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared, type-wide table that maps this managed type to its Java class and caches member
		/// lookups; every outgoing call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/config/ConfigurationRepository", typeof (ConfigurationRepository));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='getApiKey' and count(parameter)=0]"
		public virtual unsafe string? ApiKey {
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
			get {
				const string __id = "getApiKey.()Ljava/lang/String;";
				// InvokeVirtual dispatches through Java when this is exactly
				// ConfigurationRepository and calls non-virtually on this class for a managed
				// subclass, so a base call from an override does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference; a Java null
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='getAppConfiguration' and count(parameter)=0]"
		public virtual unsafe AppConfiguration? AppConfiguration {
			[Register ("getAppConfiguration", "()Lio/didomi/sdk/config/AppConfiguration;", "GetGetAppConfigurationHandler")]
			get {
				const string __id = "getAppConfiguration.()Lio/didomi/sdk/config/AppConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Finds the existing managed wrapper for the returned object or creates one,
				// taking over the local reference.
				return global::Java.Lang.Object.GetObject<AppConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='getIabConfiguration' and count(parameter)=0]"
		public virtual unsafe IABConfiguration? IabConfiguration {
			[Register ("getIabConfiguration", "()Lio/didomi/sdk/config/IABConfiguration;", "GetGetIabConfigurationHandler")]
			get {
				const string __id = "getIabConfiguration.()Lio/didomi/sdk/config/IABConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IABConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='isConfigLoadedFromDidomi' and count(parameter)=0]"
		public virtual unsafe bool IsConfigLoadedFromDidomi {
			[Register ("isConfigLoadedFromDidomi", "()Z", "GetIsConfigLoadedFromDidomiHandler")]
			get {
				const string __id = "isConfigLoadedFromDidomi.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='getSdkConfiguration' and count(parameter)=0]"
		public virtual unsafe ISDKConfiguration? SdkConfiguration {
			[Register ("getSdkConfiguration", "()Lio/didomi/sdk/config/SDKConfiguration;", "GetGetSdkConfigurationHandler")]
			get {
				const string __id = "getSdkConfiguration.()Lio/didomi/sdk/config/SDKConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java return type is a class, yet the result is wrapped as the
				// ISDKConfiguration interface type.
				return global::Java.Lang.Object.GetObject<ISDKConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='load' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("load", "(Landroid/app/Application;)V", "GetLoad_Landroid_app_Application_Handler")]
		public virtual unsafe void Load (global::Android.App.Application application)
		{
			const string __id = "load.(Landroid/app/Application;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null application is passed on as a Java null.
			__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='readFileFromAssets' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("readFileFromAssets", "(Landroid/app/Application;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ReadFileFromAssets (global::Android.App.Application application, string? path)
		{
			// Static call with an empty handler name in its Register attribute, so Java cannot
			// route it to a managed override.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_path);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readFileFromAssets.(Landroid/app/Application;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the path reference is released even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_shouldDownloadGVL;
#pragma warning disable 0169
		static Delegate GetShouldDownloadGVLHandler ()
		{
			if (cb_shouldDownloadGVL == null)
				cb_shouldDownloadGVL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldDownloadGVL);
			return cb_shouldDownloadGVL;
		}

		static bool n_ShouldDownloadGVL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override supplies the answer Java sees.
			return __this.ShouldDownloadGVL ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='shouldDownloadGVL' and count(parameter)=0]"
		[Register ("shouldDownloadGVL", "()Z", "GetShouldDownloadGVLHandler")]
		public virtual unsafe bool ShouldDownloadGVL ()
		{
			const string __id = "shouldDownloadGVL.()Z";
			// The Java boolean comes back as a bool with no reference to free; ShouldUseV1 and
			// ShouldUseV2 below work the same way.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_shouldUseV1;
#pragma warning disable 0169
		static Delegate GetShouldUseV1Handler ()
		{
			if (cb_shouldUseV1 == null)
				cb_shouldUseV1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldUseV1);
			return cb_shouldUseV1;
		}

		static bool n_ShouldUseV1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldUseV1 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='shouldUseV1' and count(parameter)=0]"
		[Register ("shouldUseV1", "()Z", "GetShouldUseV1Handler")]
		public virtual unsafe bool ShouldUseV1 ()
		{
			const string __id = "shouldUseV1.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_shouldUseV2;
#pragma warning disable 0169
		static Delegate GetShouldUseV2Handler ()
		{
			if (cb_shouldUseV2 == null)
				cb_shouldUseV2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldUseV2);
			return cb_shouldUseV2;
		}

		static bool n_ShouldUseV2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ConfigurationRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldUseV2 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='ConfigurationRepository']/method[@name='shouldUseV2' and count(parameter)=0]"
		[Register ("shouldUseV2", "()Z", "GetShouldUseV2Handler")]
		public virtual unsafe bool ShouldUseV2 ()
		{
			const string __id = "shouldUseV2.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
