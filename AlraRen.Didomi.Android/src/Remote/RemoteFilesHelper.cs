/*
 * Gives managed code access to the Java RemoteFilesHelper class and lets managed subclasses
 * override its virtual methods. Each outgoing call fills a JniArgumentValue array in Java
 * parameter order. Strings become Java local references and wrapped objects pass their Handle,
 * with IntPtr.Zero for null. The call goes through _members by method name and JNI signature, and
 * any returned Java string is turned back into a managed string. For the three virtual methods, a
 * handler getter and an n_ callback let Java calls reach a managed override. The static helpers
 * have neither.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using System;

namespace AlraRen.Didomi.Android.Remote {
	[global::Android.Runtime.Register ("io/didomi/sdk/remote/RemoteFilesHelper", DoNotGenerateAcw=true)]
	public class RemoteFilesHelper : global::Java.Lang.Object {

		/// <summary>
		/// Shared table for the Java class, keyed by its JNI name. Constructor and method lookups
		/// go through it, and method IDs are cached under each __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/remote/RemoteFilesHelper", typeof (RemoteFilesHelper));

		/// <summary>
		/// Hides the base member and returns the class handle held by _members, so unlike the
		/// invoker no per-instance global class reference has to be created or freed.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped. It only adopts the handle under the
		/// given ownership rule and calls no Java constructor.
		/// </summary>
		protected RemoteFilesHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/constructor[@name='RemoteFilesHelper' and count(parameter)=5 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='android.content.res.AssetManager'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.didomi.sdk.remote.ConnectivityHelper'] and parameter[5][@type='io.didomi.sdk.remote.HttpRequestHelper']]"
		[Register (".ctor", "(Landroid/content/SharedPreferences;Landroid/content/res/AssetManager;Ljava/lang/String;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;)V", "")]
		public unsafe RemoteFilesHelper (global::Android.Content.ISharedPreferences sharedPreferences, global::Android.Content.Res.AssetManager assetManager, string cacheFilesPath, AlraRen.Didomi.Android.Remote.ConnectivityHelper connectivityHelper, AlraRen.Didomi.Android.Remote.HttpRequestHelper httpRequestHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this object is already tied to a Java instance, the constructor returns without
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The path is converted before the try block, so the finally block only ever frees a
			// reference that was created.
			var native_cacheFilesPath = JNIEnv.NewString (cacheFilesPath);
			try {
				// Five slots, filled in the same order as the parameters in the constructor
				// signature below. A mismatch in order or count would pass wrong values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((sharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue (native_cacheFilesPath);
				__args [3] = new JniArgumentValue ((connectivityHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectivityHelper).Handle);
				__args [4] = new JniArgumentValue ((httpRequestHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpRequestHelper).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle takes over the
				// returned local reference. FinishCreateInstance then runs the Java constructor
				// with the arguments. Setting the handle between the two calls ties the Java
				// object to this managed instance before its constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/SharedPreferences;Landroid/content/res/AssetManager;Ljava/lang/String;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/SharedPreferences;Landroid/content/res/AssetManager;Ljava/lang/String;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;)V", this, __args);
			} finally {
				// Frees the Java copy of the path once the constructor call has returned or
				// thrown.
				JNIEnv.DeleteLocalRef (native_cacheFilesPath);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate cache that the handler getter fills on first use.
		/// </summary>
		static Delegate cb_getContent_Lio_didomi_sdk_remote_RemoteFile_;
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java calls to getContent on an object backed by a managed instance. Both
		/// handles are looked up with DoNotTransfer because Java still owns them. The virtual
		/// GetContent runs, which may be an override. Its managed string is turned into a new Java
		/// string handle that is returned to the caller.
		/// </summary>
		static IntPtr n_GetContent_Lio_didomi_sdk_remote_RemoteFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFile)
		{
			var __this = global::Java.Lang.Object.GetObject<Remote.RemoteFilesHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var remoteFile = global::Java.Lang.Object.GetObject<Remote.RemoteFile> (native_remoteFile, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.GetContent (remoteFile));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetContent so native registration can find it. It
		/// wraps n_GetContent once, as a delegate that takes the environment, this and one object
		/// reference and returns a reference.
		/// </summary>
		static Delegate GetGetContent_Lio_didomi_sdk_remote_RemoteFile_Handler ()
		{
			if (cb_getContent_Lio_didomi_sdk_remote_RemoteFile_ == null)
				cb_getContent_Lio_didomi_sdk_remote_RemoteFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetContent_Lio_didomi_sdk_remote_RemoteFile_);
			return cb_getContent_Lio_didomi_sdk_remote_RemoteFile_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='getContent' and count(parameter)=1 and parameter[1][@type='io.didomi.sdk.remote.RemoteFile']]"
		[Register ("getContent", "(Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;", "GetGetContent_Lio_didomi_sdk_remote_RemoteFile_Handler")]
		public virtual unsafe string GetContent (AlraRen.Didomi.Android.Remote.RemoteFile remoteFile)
		{
			// The Java name and JNI signature together, which _members uses to find and cache the
			// method ID. The signature takes a RemoteFile and returns a String.
			const string __id = "getContent.(Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
			// Dispatch goes through _members rather than a raw JNI call. A managed override that
			// calls base.GetContent therefore reaches the Java code instead of calling itself
			// again.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef turns the returned Java string into a managed string and frees its
			// local reference in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='getContentFromCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.didomi.sdk.remote.RemoteFile']]"
		[Register ("getContentFromCache", "(Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;", "")]
		public static unsafe string GetContentFromCache (string cacheFilePath, AlraRen.Didomi.Android.Remote.RemoteFile remoteFile)
		{
			// Static Java method called on the class itself, so there is no instance handle. Only
			// the path needs a temporary Java string.
			const string __id = "getContentFromCache.(Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;";
			IntPtr native_cacheFilePath = JNIEnv.NewString (cacheFilePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cacheFilePath);
				__args [1] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
				// Called through StaticMethods, which looks up the method on the class rather than
				// on an object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheFilePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='getContentFromFallback' and count(parameter)=2 and parameter[1][@type='android.content.res.AssetManager'] and parameter[2][@type='io.didomi.sdk.remote.RemoteFile']]"
		[Register ("getContentFromFallback", "(Landroid/content/res/AssetManager;Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;", "")]
		public static unsafe string GetContentFromFallback (global::Android.Content.Res.AssetManager assetManager, AlraRen.Didomi.Android.Remote.RemoteFile remoteFile)
		{
			// Both arguments are already Java objects, so no local references are created and no
			// try/finally is needed.
			const string __id = "getContentFromFallback.(Landroid/content/res/AssetManager;Lio/didomi/sdk/remote/RemoteFile;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [1] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169

		static Delegate cb_getContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J;
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java calls to getContentFromRemoteFile. The Java long cacheDate maps
		/// directly to the C# long with no conversion, and the result goes back as a new Java
		/// string handle.
		/// </summary>
		static IntPtr n_GetContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFile, long cacheDate)
		{
			var __this = global::Java.Lang.Object.GetObject<Remote.RemoteFilesHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var remoteFile = global::Java.Lang.Object.GetObject<Remote.RemoteFile> (native_remoteFile, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.GetContentFromRemoteFile (remoteFile, cacheDate));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetContentFromRemoteFile. The delegate shape adds a
		/// long argument after the object reference.
		/// </summary>
		static Delegate GetGetContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_JHandler ()
		{
			if (cb_getContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J == null)
				cb_getContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_GetContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J);
			return cb_getContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_J;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='getContentFromRemoteFile' and count(parameter)=2 and parameter[1][@type='io.didomi.sdk.remote.RemoteFile'] and parameter[2][@type='long']]"
		[Register ("getContentFromRemoteFile", "(Lio/didomi/sdk/remote/RemoteFile;J)Ljava/lang/String;", "GetGetContentFromRemoteFile_Lio_didomi_sdk_remote_RemoteFile_JHandler")]
		public virtual unsafe string GetContentFromRemoteFile (AlraRen.Didomi.Android.Remote.RemoteFile remoteFile, long cacheDate)
		{
			// The J in the signature is the JNI code for a Java long, which matches the cacheDate
			// parameter.
			const string __id = "getContentFromRemoteFile.(Lio/didomi/sdk/remote/RemoteFile;J)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
			// A primitive value passed by value, so there is no reference to free afterwards.
			__args [1] = new JniArgumentValue (cacheDate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169

		static Delegate cb_refreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_;
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java calls to refreshCacheIfNeeded. The path is read with DoNotTransfer
		/// because the argument reference belongs to the Java caller and must not be deleted here.
		/// </summary>
		static void n_RefreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheFilePath, IntPtr native_remoteFile)
		{
			var __this = global::Java.Lang.Object.GetObject<Remote.RemoteFilesHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cacheFilePath = JNIEnv.GetString (native_cacheFilePath, JniHandleOwnership.DoNotTransfer);
			var remoteFile = global::Java.Lang.Object.GetObject<Remote.RemoteFile> (native_remoteFile, JniHandleOwnership.DoNotTransfer);
			__this.RefreshCacheIfNeeded (cacheFilePath, remoteFile);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of RefreshCacheIfNeeded. The delegate takes two object
		/// references and returns nothing.
		/// </summary>
		static Delegate GetRefreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_Handler ()
		{
			if (cb_refreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_ == null)
				cb_refreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RefreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_);
			return cb_refreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='refreshCacheIfNeeded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.didomi.sdk.remote.RemoteFile']]"
		[Register ("refreshCacheIfNeeded", "(Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;)V", "GetRefreshCacheIfNeeded_Ljava_lang_String_Lio_didomi_sdk_remote_RemoteFile_Handler")]
		public virtual unsafe void RefreshCacheIfNeeded (string cacheFilePath, AlraRen.Didomi.Android.Remote.RemoteFile remoteFile)
		{
			const string __id = "refreshCacheIfNeeded.(Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;)V";
			// The local string reference lives only for this call and is freed in finally, even if
			// the Java method throws.
			IntPtr native_cacheFilePath = JNIEnv.NewString (cacheFilePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cacheFilePath);
				__args [1] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
				// A void call, so there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheFilePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFilesHelper']/method[@name='setContentToCache' and count(parameter)=4 and parameter[1][@type='android.content.SharedPreferences.Editor'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.didomi.sdk.remote.RemoteFile'] and parameter[4][@type='java.lang.String']]"
		[Register ("setContentToCache", "(Landroid/content/SharedPreferences$Editor;Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;Ljava/lang/String;)V", "")]
		public static unsafe void SetContentToCache (global::Android.Content.ISharedPreferencesEditor sharedPreferencesEditor, string cacheFilePath, AlraRen.Didomi.Android.Remote.RemoteFile remoteFile, string content)
		{
			// Static Java method that takes a SharedPreferences editor, a path, the remote file
			// and the content. The editor is passed by its handle, like any other wrapped object.
			const string __id = "setContentToCache.(Landroid/content/SharedPreferences$Editor;Ljava/lang/String;Lio/didomi/sdk/remote/RemoteFile;Ljava/lang/String;)V";
			// Two temporary Java strings are created here, and both are freed in finally after the
			// static call returns or throws.
			IntPtr native_cacheFilePath = JNIEnv.NewString (cacheFilePath);
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((sharedPreferencesEditor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferencesEditor).Handle);
				__args [1] = new JniArgumentValue (native_cacheFilePath);
				__args [2] = new JniArgumentValue ((remoteFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteFile).Handle);
				__args [3] = new JniArgumentValue (native_content);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheFilePath);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

	}
}
