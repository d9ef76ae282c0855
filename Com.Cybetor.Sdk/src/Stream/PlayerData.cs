/*
 * Wraps the Java class com/cybetor/sdk/stream/PlayerData so that managed code can create it and
 * read or write its CurrentDomain, Resolution and Volume properties over JNI. It also lets Java
 * calls reach managed overrides of those properties. The class_ref property resolves the Java
 * class and caches it in java_class_handle, and the constructor and every accessor depend on that.
 * Each accessor caches its method ID on first use. It then calls the Java method virtually when
 * the runtime type is exactly PlayerData, and non-virtually on ThresholdClass otherwise. The
 * static n_* callbacks carry Java calls back into the managed properties; the Get*Handler methods
 * named in each Register attribute create those callbacks lazily.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Cybetor.Sdk.Stream;

namespace Com.Cybetor.Sdk.Stream {
	/// <java-name>com/cybetor/sdk/stream/PlayerData</java-name>
	[global::Android.Runtime.Register ("com/cybetor/sdk/stream/PlayerData", DoNotGenerateAcw=true)]
	public partial class PlayerData : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// FindClass fills this cache through its ref parameter; it stays zero until class_ref is
		/// first read.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the passed reference.
		/// </summary>
		protected PlayerData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the no-argument &lt;init&gt;; only the branch for exact
		/// PlayerData instances fills it.
		/// </summary>
		static IntPtr id_ctor;
		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "()V", "")]
		public PlayerData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle means a Java peer is already
			// attached, and creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must instantiate the Java class registered for its own type,
				// found from GetType, so that its overrides are reachable from Java.
				if (GetType () != typeof (PlayerData)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation takes two steps: SetHandle binds the new local reference to this
					// wrapper first, and only then does the Java constructor run.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
		
				// The method ID stays valid for as long as the class is loaded, so it is looked up
				// only once.
				if (id_ctor == IntPtr.Zero)
		id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each access goes through FindClass with the cached handle, so only the first read does a
		/// real lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/stream/PlayerData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors use ThresholdClass and ThresholdType to tell the exact PlayerData apart
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlayerData); }
		}

		/// <summary>
		/// These fields hold delegates handed to JNI for the CurrentDomain accessors; each is built
		/// once and then reused.
		/// </summary>
		static Delegate cb_getCurrentDomain;
		static Delegate cb_setCurrentDomain_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method, and the delegate it returns
		/// points at n_GetCurrentDomain.
		/// </summary>
		static Delegate GetGetCurrentDomainHandler ()
		{
			if (cb_getCurrentDomain == null)
				cb_getCurrentDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDomain);
			return cb_getCurrentDomain;
		}

		/// <summary>
		/// Java calls this; the returned string is a new local reference that JNI releases after it
		/// is returned to Java.
		/// </summary>
		static IntPtr n_GetCurrentDomain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentDomain);
		}
#pragma warning restore 0169

		static Delegate GetSetCurrentDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentDomain_Ljava_lang_String_ == null)
				cb_setCurrentDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentDomain_Ljava_lang_String_);
			return cb_setCurrentDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Java still owns native_p0, so it is read without taking ownership; Java calls this to
		/// reach the managed setter, so a managed override of the property is used.
		/// </summary>
		static void n_SetCurrentDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrentDomain = p0;
		}

		static IntPtr id_getCurrentDomain;
		static IntPtr id_setCurrentDomain_Ljava_lang_String_;
		/// <summary>
		/// A null Java string comes back as null.
		/// </summary>
		public unsafe virtual string CurrentDomain {
			[Register ("getCurrentDomain", "()Ljava/lang/String;", "GetGetCurrentDomainHandler")]
			get {
				// The lookup is done lazily because class_ref is only needed once a property is
				// used.
				if (id_getCurrentDomain == IntPtr.Zero)
					id_getCurrentDomain = JNIEnv.GetMethodID (class_ref, "getCurrentDomain", "()Ljava/lang/String;");
				try {

					// For example, for a subclass MyData : PlayerData, GetType() differs from
					// ThresholdType, so the Java getter of PlayerData is called non-virtually.
					// That branch looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentDomain), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentDomain", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCurrentDomain", "(Ljava/lang/String;)V", "GetSetCurrentDomain_Ljava_lang_String_Handler")]
			set {
				if (id_setCurrentDomain_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrentDomain_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentDomain", "(Ljava/lang/String;)V");
				// NewString creates a local reference that the finally block deletes. Local
				// reference slots are limited, so repeated sets would otherwise pile them up, even
				// when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCurrentDomain_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentDomain", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// These fields cache the callback delegates for Resolution, in the same way as for
		/// CurrentDomain.
		/// </summary>
		static Delegate cb_getResolution;
		static Delegate cb_setResolution_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetResolutionHandler ()
		{
			if (cb_getResolution == null)
				cb_getResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResolution);
			return cb_getResolution;
		}

		/// <summary>
		/// Java calls this to reach the managed Resolution getter, so an override in a subclass
		/// takes effect.
		/// </summary>
		static IntPtr n_GetResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Resolution);
		}
#pragma warning restore 0169

		static Delegate GetSetResolution_Ljava_lang_String_Handler ()
		{
			if (cb_setResolution_Ljava_lang_String_ == null)
				cb_setResolution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResolution_Ljava_lang_String_);
			return cb_setResolution_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to the calling Java frame, so it is read with DoNotTransfer and not
		/// released here.
		/// </summary>
		static void n_SetResolution_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resolution = p0;
		}

		static IntPtr id_getResolution;
		static IntPtr id_setResolution_Ljava_lang_String_;
		/// <summary>
		/// Follows the same pattern as CurrentDomain: the method ID is cached, the call is virtual
		/// or non-virtual by runtime type, and the string local reference is freed after the set.
		/// </summary>
		public unsafe virtual string Resolution {
			[Register ("getResolution", "()Ljava/lang/String;", "GetGetResolutionHandler")]
			get {
				if (id_getResolution == IntPtr.Zero)
					id_getResolution = JNIEnv.GetMethodID (class_ref, "getResolution", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResolution), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResolution", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setResolution", "(Ljava/lang/String;)V", "GetSetResolution_Ljava_lang_String_Handler")]
			set {
				if (id_setResolution_Ljava_lang_String_ == IntPtr.Zero)
					id_setResolution_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResolution", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setResolution_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResolution", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// These fields cache the callback delegates for Volume; the values are Java Integer
		/// objects and are not converted to int.
		/// </summary>
		static Delegate cb_getVolume;
		static Delegate cb_setVolume_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVolume);
			return cb_getVolume;
		}

		static IntPtr n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Integer that the managed Volume
			// property returned.
			return JNIEnv.ToLocalJniHandle (__this.Volume);
		}
#pragma warning restore 0169

		static Delegate GetSetVolume_Ljava_lang_Integer_Handler ()
		{
			if (cb_setVolume_Ljava_lang_Integer_ == null)
				cb_setVolume_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVolume_Ljava_lang_Integer_);
			return cb_setVolume_Ljava_lang_Integer_;
		}

		static void n_SetVolume_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.PlayerData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.PlayerData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer wrapper is obtained without taking ownership, because Java still holds
			// native_p0.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Volume = p0;
		}

		static IntPtr id_getVolume;
		static IntPtr id_setVolume_Ljava_lang_Integer_;
		/// <summary>
		/// Volume is a boxed Java Integer, so it can be null, unlike a plain int.
		/// </summary>
		public unsafe virtual global::Java.Lang.Integer Volume {
			[Register ("getVolume", "()Ljava/lang/Integer;", "GetGetVolumeHandler")]
			get {
				if (id_getVolume == IntPtr.Zero)
					id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()Ljava/lang/Integer;");
				try {

					// TransferLocalRef lets the returned wrapper take ownership of the local
					// reference that CallObjectMethod produced.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getVolume), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVolume", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVolume", "(Ljava/lang/Integer;)V", "GetSetVolume_Ljava_lang_Integer_Handler")]
			set {
				if (id_setVolume_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setVolume_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setVolume", "(Ljava/lang/Integer;)V");
				// No local reference is created here, because value is already a Java object whose
				// handle JValue passes as it is, so the finally block has nothing to free.
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVolume_Ljava_lang_Integer_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(Ljava/lang/Integer;)V"), new JValue (value));
				} finally {
				}
			}
		}
	}
}
