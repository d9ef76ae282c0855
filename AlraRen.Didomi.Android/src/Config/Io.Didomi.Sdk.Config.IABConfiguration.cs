/*
 * Describes a Java configuration interface to managed code and supplies an invoker class that
 * wraps any Java object implementing it. Each interface member's Register attribute names a
 * handler on IABConfigurationInvoker, so a managed implementation can be called from Java through
 * the static n_ methods there. Going the other way, the invoker calls the Java object's own
 * methods by looking up method IDs on the object's runtime class, which it holds as a global
 * reference from construction until Dispose. Map results are wrapped as JavaDictionary views, and
 * other objects are wrapped as managed peers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Config {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']"
	[global::Android.Runtime.Register ("io/didomi/sdk/config/IABConfiguration", DoNotGenerateAcw=true)]
	public partial interface IABConfiguration : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getFeatures' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, global::IO.Didomi.Sdk.Models.Feature>? Features {
			// Each connector string names the handler method and the type that holds it, so the
			// runtime looks in IABConfigurationInvoker even though the member is declared on the
			// interface.
			[Register ("getFeatures", "()Ljava/util/HashMap;", "GetGetFeaturesHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getLastUpdated' and count(parameter)=0]"
		string? LastUpdated {
			[Register ("getLastUpdated", "()Ljava/lang/String;", "GetGetLastUpdatedHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getLastUpdatedDate' and count(parameter)=0]"
		global::Java.Util.Date? LastUpdatedDate {
			[Register ("getLastUpdatedDate", "()Ljava/util/Date;", "GetGetLastUpdatedDateHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
			// The setter has its own Java method and handler, separate from the getter's.
			[Register ("setLastUpdatedDate", "(Ljava/util/Date;)V", "GetSetLastUpdatedDate_Ljava_util_Date_Handler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getMaxVendorId' and count(parameter)=0]"
		int MaxVendorId {
			[Register ("getMaxVendorId", "()I", "GetGetMaxVendorIdHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
			[Register ("setMaxVendorId", "(I)V", "GetSetMaxVendorId_IHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getVendors' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, IVendor>? Vendors {
			[Register ("getVendors", "()Ljava/util/HashMap;", "GetGetVendorsHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='IABConfiguration']/method[@name='getVersion' and count(parameter)=0]"
		int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")] get;
		}

	}

	/// <summary>
	/// Used when a Java object implements this interface but has no managed class of its own; every
	/// call goes straight to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("io/didomi/sdk/config/IABConfiguration", DoNotGenerateAcw=true)]
	internal class IABConfigurationInvoker : global::Java.Lang.Object, IABConfiguration {
		static Delegate? cb_getFeatures;
#pragma warning disable 0169
		static Delegate GetGetFeaturesHandler ()
		{
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeatures);
			return cb_getFeatures;
		}

		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary into a Java map handle for the caller.
			return global::Android.Runtime.JavaDictionary<string, global::IO.Didomi.Sdk.Models.Feature>.ToLocalJniHandle (__this.Features);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance, since it is looked up on this object's own class;
		/// zero means not yet looked up.
		/// </summary>
		IntPtr id_getFeatures;
		public global::System.Collections.Generic.IDictionary<string, global::IO.Didomi.Sdk.Models.Feature>? Features {
			get {
				if (id_getFeatures == IntPtr.Zero)
					id_getFeatures = JNIEnv.GetMethodID (class_ref, "getFeatures", "()Ljava/util/HashMap;");
				// The returned HashMap is wrapped as a managed dictionary over the Java map, and
				// the local reference is taken over.
				return global::Android.Runtime.JavaDictionary<string, global::IO.Didomi.Sdk.Models.Feature>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFeatures), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastUpdated;
#pragma warning disable 0169
		static Delegate GetGetLastUpdatedHandler ()
		{
			if (cb_getLastUpdated == null)
				cb_getLastUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastUpdated);
			return cb_getLastUpdated;
		}

		static IntPtr n_GetLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null managed value becomes a Java null; otherwise Java gets a new string
			// reference.
			return JNIEnv.NewString (__this.LastUpdated);
		}
#pragma warning restore 0169

		IntPtr id_getLastUpdated;
		public string? LastUpdated {
			get {
				if (id_getLastUpdated == IntPtr.Zero)
					id_getLastUpdated = JNIEnv.GetMethodID (class_ref, "getLastUpdated", "()Ljava/lang/String;");
				// Converts the result and frees its local reference, so nothing leaks even when
				// the string is not used.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastUpdated), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastUpdatedDate;
#pragma warning disable 0169
		static Delegate GetGetLastUpdatedDateHandler ()
		{
			if (cb_getLastUpdatedDate == null)
				cb_getLastUpdatedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastUpdatedDate);
			return cb_getLastUpdatedDate;
		}

		static IntPtr n_GetLastUpdatedDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Java peer of the managed Date.
			return JNIEnv.ToLocalJniHandle (__this.LastUpdatedDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastUpdatedDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastUpdatedDate_Ljava_util_Date_Handler ()
		{
			if (cb_setLastUpdatedDate_Ljava_util_Date_ == null)
				cb_setLastUpdatedDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastUpdatedDate_Ljava_util_Date_);
			return cb_setLastUpdatedDate_Ljava_util_Date_;
		}

		static void n_SetLastUpdatedDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Date before handing it to the managed setter; the reference
			// stays owned by the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastUpdatedDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each cache their own ID, because they are different Java methods with
		/// different signatures.
		/// </summary>
		IntPtr id_getLastUpdatedDate;
		IntPtr id_setLastUpdatedDate_Ljava_util_Date_;
		public unsafe global::Java.Util.Date? LastUpdatedDate {
			get {
				if (id_getLastUpdatedDate == IntPtr.Zero)
					id_getLastUpdatedDate = JNIEnv.GetMethodID (class_ref, "getLastUpdatedDate", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getLastUpdatedDate), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLastUpdatedDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setLastUpdatedDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastUpdatedDate", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is passed as a Java null.
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setLastUpdatedDate_Ljava_util_Date_, __args);
			}
		}

		static Delegate? cb_getMaxVendorId;
#pragma warning disable 0169
		static Delegate GetGetMaxVendorIdHandler ()
		{
			if (cb_getMaxVendorId == null)
				cb_getMaxVendorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxVendorId);
			return cb_getMaxVendorId;
		}

		static int n_GetMaxVendorId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxVendorId;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxVendorId_I;
#pragma warning disable 0169
		static Delegate GetSetMaxVendorId_IHandler ()
		{
			if (cb_setMaxVendorId_I == null)
				cb_setMaxVendorId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxVendorId_I);
			return cb_setMaxVendorId_I;
		}

		static void n_SetMaxVendorId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int comes from Java as is, with no conversion or range check.
			__this.MaxVendorId = p0;
		}
#pragma warning restore 0169

		IntPtr id_getMaxVendorId;
		IntPtr id_setMaxVendorId_I;
		public unsafe int MaxVendorId {
			get {
				if (id_getMaxVendorId == IntPtr.Zero)
					id_getMaxVendorId = JNIEnv.GetMethodID (class_ref, "getMaxVendorId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaxVendorId);
			}
			set {
				if (id_setMaxVendorId_I == IntPtr.Zero)
					id_setMaxVendorId_I = JNIEnv.GetMethodID (class_ref, "setMaxVendorId", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// Primitive int, passed by value with no reference to manage.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxVendorId_I, __args);
			}
		}

		static Delegate? cb_getVendors;
#pragma warning disable 0169
		static Delegate GetGetVendorsHandler ()
		{
			if (cb_getVendors == null)
				cb_getVendors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVendors);
			return cb_getVendors;
		}

		static IntPtr n_GetVendors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as Features, for the vendor map.
			return global::Android.Runtime.JavaDictionary<string, IVendor>.ToLocalJniHandle (__this.Vendors);
		}
#pragma warning restore 0169

		IntPtr id_getVendors;
		public global::System.Collections.Generic.IDictionary<string, IVendor>? Vendors {
			get {
				if (id_getVendors == IntPtr.Zero)
					id_getVendors = JNIEnv.GetMethodID (class_ref, "getVendors", "()Ljava/util/HashMap;");
				// The map holds IVendor values, so each value read is wrapped as that interface
				// type.
				return global::Android.Runtime.JavaDictionary<string, IVendor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getVendors), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IABConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Version;
		}
#pragma warning restore 0169

		IntPtr id_getVersion;
		public int Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				// Version has a getter only; no setter is declared for it.
				return JNIEnv.CallIntMethod (Handle, id_getVersion);
			}
		}

		/// <summary>
		/// Tied to the interface's Java class, not the concrete class; used for the type check in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/config/IABConfiguration", typeof (IABConfigurationInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, not the interface class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every method ID lookup above uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// new hides the base GetObject so callers get the result typed as IABConfiguration.
		/// </summary>
		public static new IABConfiguration? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IABConfiguration> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as its argument, so a handle to
		/// an object that does not implement the interface is rejected before any wrapper is bound;
		/// the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.config.IABConfiguration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a repeated Dispose does not delete the same global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate when this body runs.
		/// </summary>
		public IABConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives only a local reference, valid for the current JNI call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class stays valid across later calls, after
			// which the local one is no longer needed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
