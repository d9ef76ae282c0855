/*
 * Exposes the Java type io/didomi/sdk/Vendor to managed code as the IVendor interface and carries
 * calls across the JNI boundary in both directions. IVendorInvoker wraps a Java object that
 * implements Vendor. Each of its properties and methods looks up a JNI method ID on the object's
 * runtime class the first time it is used, caches it, invokes it, and converts the returned
 * strings, lists and objects into managed types. The static n_ methods work the other way: Java
 * calls them with raw handles, they find the managed IVendor behind the receiver, call its member
 * and turn the result into a JNI local reference. Each Get...Handler method builds its callback
 * delegate once and keeps it in a static field for reuse.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']"
	[Register ("io/didomi/sdk/Vendor", "", "AlraRen.Didomi.Android.IVendorInvoker")]
	public partial interface IVendor : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getIabId' and count(parameter)=0]"
		[Register ("getIabId", "()Ljava/lang/String;", "GetGetIabIdHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		string IabId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		string Id { get; set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='isIABVendor' and count(parameter)=0]"
		[Register ("isIABVendor", "()Z", "GetIsIABVendorHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		bool IsIABVendor { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getLegIntPurposeIds' and count(parameter)=0]"
		[Register ("getLegIntPurposeIds", "()Ljava/util/List;", "GetGetLegIntPurposeIdsHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		IList<string> LegIntPurposeIds { get; set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		string Name { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getNamespace' and count(parameter)=0]"
		[Register ("getNamespace", "()Ljava/lang/String;", "GetGetNamespaceHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		string Namespace { get; set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getNamespaces' and count(parameter)=0]"
		[Register ("getNamespaces", "()Lio/didomi/sdk/models/VendorNamespaces;", "GetGetNamespacesHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		IO.Didomi.Sdk.Models.VendorNamespaces Namespaces { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getPrivacyPolicyUrl' and count(parameter)=0]"
		[Register ("getPrivacyPolicyUrl", "()Ljava/lang/String;", "GetGetPrivacyPolicyUrlHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		string PrivacyPolicyUrl { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='getPurposeIds' and count(parameter)=0]"
		[Register ("getPurposeIds", "()Ljava/util/List;", "GetGetPurposeIdsHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		IList<string> PurposeIds { get; set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']/method[@name='mergeWithDidomiVendor' and count(parameter)=1 and parameter[1][@type='io.didomi.sdk.Vendor']]"
		[Register ("mergeWithDidomiVendor", "(Lio/didomi/sdk/Vendor;)V", "GetMergeWithDidomiVendor_Lio_didomi_sdk_Vendor_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
		void MergeWithDidomiVendor (IVendor p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk']/interface[@name='Vendor']"
	[global::Android.Runtime.Register ("io/didomi/sdk/Vendor", DoNotGenerateAcw=true)]
	internal class IVendorInvoker : Java.Lang.Object, IVendor {

		/// <summary>
		/// Binding metadata for io/didomi/sdk/Vendor, shared by every invoker instance;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/Vendor", typeof (IVendorInvoker));

		/// <summary>
		/// JNI handle of the Vendor type itself, used by Validate for the instance-of check; it
		/// differs from class_ref, which is the runtime class of the one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, the same class every method ID below is
		/// resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every GetMethodID call below resolves against it, so it must stay
		/// valid as long as any member of this wrapper can be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into a managed IVendor and passes the ownership mode through, so
		/// the caller decides whether the reference is adopted or only borrowed.
		/// </summary>
		public static IVendor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IVendor> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor adopts it, so an object that does not
		/// implement Vendor fails at wrap time with an InvalidCastException naming its actual Java
		/// class, instead of failing later at some method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the Vendor type, so any Java class that implements it passes this
			// check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.Vendor"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposes the object handle; zeroing the
		/// field afterwards makes a second Dispose skip the delete rather than free the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument list, so an incompatible handle
		/// throws before any state of this wrapper exists.
		/// </summary>
		public IVendorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives as long as the current JNI
			// frame, so it is promoted to a global reference kept for this wrapper's lifetime, and
			// the local one is freed at once so it does not occupy a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback for Java-side calls to getIabId; null until GetGetIabIdHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getIabId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IabId, so the runtime calls it when it binds the Java
		/// method to managed code; it creates the marshalling delegate on the first call and
		/// returns that same instance on every later call. Every other cb_ field and Get...Handler
		/// pair below follows this pattern.
		/// </summary>
		static Delegate GetGetIabIdHandler ()
		{
			if (cb_getIabId == null)
				cb_getIabId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIabId);
			return cb_getIabId;
		}

		/// <summary>
		/// Entry point for Java calling into managed code: native__this is borrowed from the
		/// caller, hence DoNotTransfer, and the managed result is copied into a new Java string
		/// whose local reference goes back to Java.
		/// </summary>
		static IntPtr n_GetIabId (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IabId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache in which IntPtr.Zero means not yet looked up: the first IabId read calls
		/// GetMethodID and stores the ID, and later reads on the same wrapper reuse it. IDs are
		/// held per instance because they are resolved against that instance's class_ref.
		/// </summary>
		IntPtr id_getIabId;
		public unsafe string IabId {
			get {
				if (id_getIabId == IntPtr.Zero)
					id_getIabId = JNIEnv.GetMethodID (class_ref, "getIabId", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by getIabId to GetString,
				// which converts it and releases it, so a read leaves no JNI reference behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIabId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// Callback pair for Java-side setId calls, created and cached in the same way as the
		/// getter callbacks.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is borrowed from the Java caller, so it is read with
			// DoNotTransfer and the managed copy is assigned to the implementation's Id.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		IntPtr id_getId;
		IntPtr id_setId_Ljava_lang_String_;
		/// <summary>
		/// Read-write property: the getter calls getId and the setter calls setId, each through its
		/// own cached method ID.
		/// </summary>
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				// Converts value into a new Java string local reference and places it in a
				// one-slot argument array allocated on the stack for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setId_Ljava_lang_String_, __args);
				// Deleting the local reference right after setId returns keeps repeated
				// assignments from piling up references; if the Java side stored the string it
				// holds its own reference, so this does not free the data.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_isIABVendor;
#pragma warning disable 0169
		static Delegate GetIsIABVendorHandler ()
		{
			if (cb_isIABVendor == null)
				cb_isIABVendor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIABVendor);
			return cb_isIABVendor;
		}

		static bool n_IsIABVendor (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean is a JNI primitive, so unlike the string and list callbacks there is no
			// reference to create for the return value.
			return __this.IsIABVendor;
		}
#pragma warning restore 0169

		IntPtr id_isIABVendor;
		public unsafe bool IsIABVendor {
			get {
				if (id_isIABVendor == IntPtr.Zero)
					id_isIABVendor = JNIEnv.GetMethodID (class_ref, "isIABVendor", "()Z");
				// CallBooleanMethod returns a primitive, so there is no local reference to
				// transfer or release here.
				return JNIEnv.CallBooleanMethod (Handle, id_isIABVendor);
			}
		}

		static Delegate cb_getLegIntPurposeIds;
#pragma warning disable 0169
		static Delegate GetGetLegIntPurposeIdsHandler ()
		{
			if (cb_getLegIntPurposeIds == null)
				cb_getLegIntPurposeIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLegIntPurposeIds);
			return cb_getLegIntPurposeIds;
		}

		static IntPtr n_GetLegIntPurposeIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed list as a Java list and returns it as a new local reference, which
			// the Java caller then owns.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LegIntPurposeIds);
		}

		static Delegate cb_setLegIntPurposeIds_Ljava_util_List_;
		static Delegate GetSetLegIntPurposeIds_Ljava_util_List_Handler ()
		{
			if (cb_setLegIntPurposeIds_Ljava_util_List_ == null)
				cb_setLegIntPurposeIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLegIntPurposeIds_Ljava_util_List_);
			return cb_setLegIntPurposeIds_Ljava_util_List_;
		}

		static void n_SetLegIntPurposeIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list argument is borrowed from the caller, so it is converted with
			// DoNotTransfer and the resulting IList is assigned to the implementation's
			// LegIntPurposeIds.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LegIntPurposeIds = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLegIntPurposeIds;
		IntPtr id_setLegIntPurposeIds_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<string> LegIntPurposeIds {
			get {
				if (id_getLegIntPurposeIds == IntPtr.Zero)
					id_getLegIntPurposeIds = JNIEnv.GetMethodID (class_ref, "getLegIntPurposeIds", "()Ljava/util/List;");
				// The list reference returned by getLegIntPurposeIds is wrapped with
				// TransferLocalRef, so the returned IList takes over that reference from the call.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLegIntPurposeIds), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLegIntPurposeIds_Ljava_util_List_ == IntPtr.Zero)
					id_setLegIntPurposeIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setLegIntPurposeIds", "(Ljava/util/List;)V");
				// Builds a Java list local reference from value, passes it to setLegIntPurposeIds
				// and frees it afterwards, following the same order as the string setters.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setLegIntPurposeIds_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string marshalling as n_GetIabId, applied to Name.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNamespace;
#pragma warning disable 0169
		static Delegate GetGetNamespaceHandler ()
		{
			if (cb_getNamespace == null)
				cb_getNamespace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNamespace);
			return cb_getNamespace;
		}

		static IntPtr n_GetNamespace (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Namespace);
		}

		static Delegate cb_setNamespace_Ljava_lang_String_;
		static Delegate GetSetNamespace_Ljava_lang_String_Handler ()
		{
			if (cb_setNamespace_Ljava_lang_String_ == null)
				cb_setNamespace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNamespace_Ljava_lang_String_);
			return cb_setNamespace_Ljava_lang_String_;
		}

		static void n_SetNamespace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Namespace = p0;
		}
#pragma warning restore 0169

		IntPtr id_getNamespace;
		IntPtr id_setNamespace_Ljava_lang_String_;
		/// <summary>
		/// Same get/set structure as Id, calling getNamespace and setNamespace; Namespaces below is
		/// a separate read-only property with a different return type.
		/// </summary>
		public unsafe string Namespace {
			get {
				if (id_getNamespace == IntPtr.Zero)
					id_getNamespace = JNIEnv.GetMethodID (class_ref, "getNamespace", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNamespace), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setNamespace_Ljava_lang_String_ == IntPtr.Zero)
					id_setNamespace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNamespace", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setNamespace_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getNamespaces;
#pragma warning disable 0169
		static Delegate GetGetNamespacesHandler ()
		{
			if (cb_getNamespaces == null)
				cb_getNamespaces = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNamespaces);
			return cb_getNamespaces;
		}

		static IntPtr n_GetNamespaces (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives a new local reference to the Java object behind the
			// managed VendorNamespaces, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Namespaces);
		}
#pragma warning restore 0169

		IntPtr id_getNamespaces;
		public unsafe global::IO.Didomi.Sdk.Models.VendorNamespaces Namespaces {
			get {
				if (id_getNamespaces == IntPtr.Zero)
					id_getNamespaces = JNIEnv.GetMethodID (class_ref, "getNamespaces", "()Lio/didomi/sdk/models/VendorNamespaces;");
				// GetObject with TransferLocalRef returns the managed wrapper for the
				// VendorNamespaces result and takes over the local reference produced by the call.
				return global::Java.Lang.Object.GetObject<global::IO.Didomi.Sdk.Models.VendorNamespaces> (JNIEnv.CallObjectMethod  (Handle, id_getNamespaces), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrivacyPolicyUrl;
#pragma warning disable 0169
		static Delegate GetGetPrivacyPolicyUrlHandler ()
		{
			if (cb_getPrivacyPolicyUrl == null)
				cb_getPrivacyPolicyUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyPolicyUrl);
			return cb_getPrivacyPolicyUrl;
		}

		static IntPtr n_GetPrivacyPolicyUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrivacyPolicyUrl);
		}
#pragma warning restore 0169

		IntPtr id_getPrivacyPolicyUrl;
		public unsafe string PrivacyPolicyUrl {
			get {
				if (id_getPrivacyPolicyUrl == IntPtr.Zero)
					id_getPrivacyPolicyUrl = JNIEnv.GetMethodID (class_ref, "getPrivacyPolicyUrl", "()Ljava/lang/String;");
				// Same lookup-once and TransferLocalRef read as the other string getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrivacyPolicyUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPurposeIds;
#pragma warning disable 0169
		static Delegate GetGetPurposeIdsHandler ()
		{
			if (cb_getPurposeIds == null)
				cb_getPurposeIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPurposeIds);
			return cb_getPurposeIds;
		}

		static IntPtr n_GetPurposeIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list marshalling as n_GetLegIntPurposeIds, applied to PurposeIds.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PurposeIds);
		}

		static Delegate cb_setPurposeIds_Ljava_util_List_;
		static Delegate GetSetPurposeIds_Ljava_util_List_Handler ()
		{
			if (cb_setPurposeIds_Ljava_util_List_ == null)
				cb_setPurposeIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPurposeIds_Ljava_util_List_);
			return cb_setPurposeIds_Ljava_util_List_;
		}

		static void n_SetPurposeIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PurposeIds = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPurposeIds;
		IntPtr id_setPurposeIds_Ljava_util_List_;
		/// <summary>
		/// Same structure as LegIntPurposeIds, calling getPurposeIds and setPurposeIds; each read
		/// builds a new wrapper from a new local reference rather than returning a cached list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> PurposeIds {
			get {
				if (id_getPurposeIds == IntPtr.Zero)
					id_getPurposeIds = JNIEnv.GetMethodID (class_ref, "getPurposeIds", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPurposeIds), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPurposeIds_Ljava_util_List_ == IntPtr.Zero)
					id_setPurposeIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPurposeIds", "(Ljava/util/List;)V");
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setPurposeIds_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_;
#pragma warning disable 0169
		static Delegate GetMergeWithDidomiVendor_Lio_didomi_sdk_Vendor_Handler ()
		{
			if (cb_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_ == null)
				cb_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MergeWithDidomiVendor_Lio_didomi_sdk_Vendor_);
			return cb_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_;
		}

		static void n_MergeWithDidomiVendor_Lio_didomi_sdk_Vendor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlraRen.Didomi.Android.IVendor __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver and the argument are both borrowed from the Java call, so both are
			// looked up with DoNotTransfer before the managed MergeWithDidomiVendor runs.
			global::AlraRen.Didomi.Android.IVendor p0 = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.IVendor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MergeWithDidomiVendor (p0);
		}
#pragma warning restore 0169

		IntPtr id_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_;
		/// <summary>
		/// Passes p0's existing handle as it is instead of creating a new reference, so unlike the
		/// setters nothing has to be deleted after the call.
		/// </summary>
		public unsafe void MergeWithDidomiVendor (global::AlraRen.Didomi.Android.IVendor p0)
		{
			if (id_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_ == IntPtr.Zero)
				id_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_ = JNIEnv.GetMethodID (class_ref, "mergeWithDidomiVendor", "(Lio/didomi/sdk/Vendor;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a zero handle, which Java receives as null; otherwise p0 is
			// cast to Java.Lang.Object to reach its handle, so an IVendor implementation that does
			// not derive from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_mergeWithDidomiVendor_Lio_didomi_sdk_Vendor_, __args);
		}

	}

}
