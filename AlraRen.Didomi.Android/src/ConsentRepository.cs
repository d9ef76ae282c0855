/*
 * Exposes the Java ConsentRepository class to managed code as a binding: each Java method is
 * reached through one shared `JniPeerMembers` table using a "name.signature" key, and results come
 * back as wrapped peers or managed views of Java sets. Most methods follow the same three-part
 * shape: a public virtual member calls into Java, a static `n_` callback lets Java reach a managed
 * override, and a `Get...Handler` method builds and caches the delegate for that callback. The
 * `Register` attributes link each Java name and signature to its handler so the runtime can wire
 * overrides. Arguments created as JNI local references are freed in `finally` blocks, while
 * borrowed handles are left alone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='ConsentRepository']"
	[global::Android.Runtime.Register ("io/didomi/sdk/ConsentRepository", DoNotGenerateAcw=true)]
	public class ConsentRepository : global::Java.Lang.Object {
		/// <summary>
		/// Each `cb_` field caches the marshalling delegate for one overridable Java method. It
		/// stays null until the matching `Get...Handler` runs the first time and is then reused, so
		/// the wrapper is built only once per method for the whole process.
		/// </summary>
		static Delegate cb_getConsentToken;
		static Delegate cb_getEnabledPurposeIds;
		static Delegate cb_getEnabledPurposes;
		static Delegate cb_hasAnyConsentStatus;
		static Delegate cb_getRequiredEssentialPurposesIds;
		/// <summary>
		/// Two-set callbacks such as this one take the JNI environment, the receiver and two set
		/// handles, and return a boolean, matching a Java signature of (Set, Set) returning
		/// boolean.
		/// </summary>
		static Delegate cb_hasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_;
		static Delegate cb_hasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_;
		static Delegate cb_isEssentialPurpose_Ljava_lang_String_;
		static Delegate cb_numberOfDaysHasExceeded;
		static Delegate cb_removeEssentialPurposes_Ljava_util_Set_;
		static Delegate cb_resetConsentToken;
		/// <summary>
		/// This delegate covers the eight-set `setUserConsentStatus` signature, so its callback
		/// takes ten pointers: the environment, the receiver and eight set handles.
		/// </summary>
		static Delegate cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
		/// <summary>
		/// Gives the JNI class handle for the Java class that `_members` resolved, for code that
		/// needs the raw jclass instead of going through the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the `Java.Lang.Object` machinery at this class's own member table, so inherited
		/// calls look up methods on the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the runtime which Java class and which managed type
		/// mark the edge of this binding when it chooses between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// An instance whose runtime type differs from this value is a managed subclass, so calls
		/// on it go through normal virtual dispatch and can reach its overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. `transfer` says whether this
		/// wrapper takes over the given reference or leaves its owner in charge of it.
		/// </summary>
		protected ConsentRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls Java `getConsentToken` and wraps the returned object. A managed subclass can
		/// override this getter, and Java callers reach that override through `n_GetConsentToken`.
		/// </summary>
		public unsafe virtual global::AlraRen.Didomi.Android.ConsentToken ConsentToken {
			[global::Android.Runtime.Register ("getConsentToken", "()Lio/didomi/sdk/ConsentToken;", "GetGetConsentTokenHandler")]
			get {
				// Each `__id` joins the Java method name and its JNI signature with a dot;
				// `_members` uses the text as the key to find and cache the method ID.
				const string __id = "getConsentToken.()Lio/didomi/sdk/ConsentToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the wrapper adopt the local reference Java returned and
				// release it, so it is not left in the local reference table. A null Java result
				// yields null here.
				return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the `Register` attribute above, so the runtime calls it when registering
		/// natives for a managed subclass. The delegate it returns adapts the raw JNI call onto
		/// `n_GetConsentToken`.
		/// </summary>
		static Delegate GetGetConsentTokenHandler ()
		{
			if (cb_getConsentToken == null)
				cb_getConsentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentToken);
			return cb_getConsentToken;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides the getter. The receiver handle
		/// belongs to the JNI call frame, hence `DoNotTransfer`, and the result becomes a fresh
		/// local reference that Java takes as its return value.
		/// </summary>
		static IntPtr n_GetConsentToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConsentToken);
		}

#pragma warning disable 0169
		static Delegate GetGetEnabledPurposeIdsHandler ()
		{
			if (cb_getEnabledPurposeIds == null)
				cb_getEnabledPurposeIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledPurposeIds);
			return cb_getEnabledPurposeIds;
		}

		/// <summary>
		/// The managed set from the possibly overridden getter is turned back into a Java `Set`
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetEnabledPurposeIds (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnabledPurposeIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java `getEnabledPurposeIds` and presents the returned `java.util.Set` of strings
		/// as a managed `ICollection&lt;string&gt;`, taking over the returned local reference.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.ICollection<string> EnabledPurposeIds {
			[global::Android.Runtime.Register ("getEnabledPurposeIds", "()Ljava/util/Set;", "GetGetEnabledPurposeIdsHandler")]
			get {
				const string __id = "getEnabledPurposeIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEnabledPurposesHandler ()
		{
			if (cb_getEnabledPurposes == null)
				cb_getEnabledPurposes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledPurposes);
			return cb_getEnabledPurposes;
		}

		static IntPtr n_GetEnabledPurposes (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as the ids callback, but the set holds `Purpose` peers, so each element
			// travels as a Java object reference.
			return global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnabledPurposes);
		}

		/// <summary>
		/// Calls Java `getEnabledPurposes`; the `Purpose` elements of the returned set are reached
		/// through the `JavaSet` wrapper as managed peers.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> EnabledPurposes {
			[global::Android.Runtime.Register ("getEnabledPurposes", "()Ljava/util/Set;", "GetGetEnabledPurposesHandler")]
			get {
				const string __id = "getEnabledPurposes.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetHasAnyConsentStatusHandler ()
		{
			if (cb_hasAnyConsentStatus == null)
				cb_hasAnyConsentStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAnyConsentStatus);
			return cb_hasAnyConsentStatus;
		}

		/// <summary>
		/// Returns the boolean from a managed override directly; a primitive result needs no handle
		/// conversion or cleanup.
		/// </summary>
		static bool n_HasAnyConsentStatus (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasAnyConsentStatus;
		}

		/// <summary>
		/// Calls Java `hasAnyConsentStatus`. The Java `Z` return type maps to `bool`, and no
		/// arguments are passed, hence the null argument pointer.
		/// </summary>
		public unsafe virtual bool HasAnyConsentStatus {
			[global::Android.Runtime.Register ("hasAnyConsentStatus", "()Z", "GetHasAnyConsentStatusHandler")]
			get {
				const string __id = "hasAnyConsentStatus.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetRequiredEssentialPurposesIdsHandler ()
		{
			if (cb_getRequiredEssentialPurposesIds == null)
				cb_getRequiredEssentialPurposesIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredEssentialPurposesIds);
			return cb_getRequiredEssentialPurposesIds;
		}

		/// <summary>
		/// Converts the overridden ids collection into a Java `Set` local reference for the calling
		/// Java code.
		/// </summary>
		static IntPtr n_GetRequiredEssentialPurposesIds (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequiredEssentialPurposesIds);
		}

		/// <summary>
		/// Calls Java `getRequiredEssentialPurposesIds` and wraps the returned string set the same
		/// way as `EnabledPurposeIds`.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.ICollection<string> RequiredEssentialPurposesIds {
			[global::Android.Runtime.Register ("getRequiredEssentialPurposesIds", "()Ljava/util/Set;", "GetGetRequiredEssentialPurposesIdsHandler")]
			get {
				const string __id = "getRequiredEssentialPurposesIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetHasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_hasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_hasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_);
			return cb_hasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_;
		}

		/// <summary>
		/// Both set handles are borrowed from the Java caller, so they are wrapped with
		/// `DoNotTransfer`. Java keeps ownership, and these wrappers must not release the
		/// references.
		/// </summary>
		static bool n_HasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposes, IntPtr native_vendors)
		{
			global::AlraRen.Didomi.Android.ConsentRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_purposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> vendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_vendors, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasAllConsentStatus (purposes, vendors);
			return __ret;
		}

		/// <summary>
		/// Checks two sets at once in Java `hasAllConsentStatus`: purposes first, then vendors, in
		/// the order the JNI signature fixes.
		/// </summary>
		[global::Android.Runtime.Register ("hasAllConsentStatus", "(Ljava/util/Set;Ljava/util/Set;)Z", "GetHasAllConsentStatus_Ljava_util_Set_Ljava_util_Set_Handler")]
		public unsafe virtual bool HasAllConsentStatus (global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> vendors)
		{
			const string __id = "hasAllConsentStatus.(Ljava/util/Set;Ljava/util/Set;)Z";
			// Builds a Java `Set` local reference from each managed collection. They are created
			// here and deleted in the `finally` block below, because nothing else frees them.
			IntPtr native_purposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (purposes);
			IntPtr native_vendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (vendors);
			try {
				// The argument array lives on the stack and must follow the signature's order.
				// Purposes go in slot 0 and vendors in slot 1; swapping them would hand Java the
				// wrong set types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_purposes);
				__args [1] = new JniArgumentValue (native_vendors);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local references even when the Java call throws keeps repeated
				// calls from filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vendors);
			}
		}

		static Delegate GetHasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_hasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_hasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_);
			return cb_hasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_;
		}

		/// <summary>
		/// Works like the consent-status callback: borrowed handles are wrapped without taking
		/// ownership, then passed to the possibly overridden managed method.
		/// </summary>
		static bool n_HasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposes, IntPtr native_vendors)
		{
			global::AlraRen.Didomi.Android.ConsentRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_purposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> vendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_vendors, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasAllLegitimateInterestStatus (purposes, vendors);
			return __ret;
		}

		/// <summary>
		/// Calls Java `hasAllLegitimateInterestStatus`. Marshalling matches `HasAllConsentStatus`:
		/// two sets go in as local references, a boolean comes back, and both references are freed
		/// afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("hasAllLegitimateInterestStatus", "(Ljava/util/Set;Ljava/util/Set;)Z", "GetHasAllLegitimateInterestStatus_Ljava_util_Set_Ljava_util_Set_Handler")]
		public unsafe virtual bool HasAllLegitimateInterestStatus (global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> vendors)
		{
			const string __id = "hasAllLegitimateInterestStatus.(Ljava/util/Set;Ljava/util/Set;)Z";
			IntPtr native_purposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (purposes);
			IntPtr native_vendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (vendors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Order again follows the signature: the purposes set in slot 0 and the vendors
				// set in slot 1.
				__args [0] = new JniArgumentValue (native_purposes);
				__args [1] = new JniArgumentValue (native_vendors);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vendors);
			}
		}

		static Delegate GetIsEssentialPurpose_Ljava_lang_String_Handler ()
		{
			if (cb_isEssentialPurpose_Ljava_lang_String_ == null)
				cb_isEssentialPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEssentialPurpose_Ljava_lang_String_);
			return cb_isEssentialPurpose_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string handle is borrowed, so it is read into a managed string without
		/// transferring ownership before the managed override runs.
		/// </summary>
		static bool n_IsEssentialPurpose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeID)
		{
			global::AlraRen.Didomi.Android.ConsentRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string purposeID = global::Android.Runtime.JNIEnv.GetString (native_purposeID, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEssentialPurpose (purposeID);
			return __ret;
		}

		/// <summary>
		/// Asks Java `isEssentialPurpose` about a single purpose id passed as a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("isEssentialPurpose", "(Ljava/lang/String;)Z", "GetIsEssentialPurpose_Ljava_lang_String_Handler")]
		public unsafe virtual bool IsEssentialPurpose (string purposeID)
		{
			const string __id = "isEssentialPurpose.(Ljava/lang/String;)Z";
			// `NewString` creates a Java string local reference from the managed text, which the
			// `finally` block deletes once the call returns or throws.
			IntPtr native_purposeID = JNIEnv.NewString (purposeID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purposeID);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purposeID);
			}
		}

		/// <summary>
		/// Static factory that calls Java `loadConsentToken`. The empty connector string means no
		/// handler exists, so Java cannot route this method to a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("loadConsentToken", "(Landroid/content/SharedPreferences;Lio/didomi/sdk/VendorRepository;ILjava/util/Date;)Lio/didomi/sdk/ConsentToken;", "")]
		public static unsafe global::AlraRen.Didomi.Android.ConsentToken LoadConsentToken (global::Android.Content.ISharedPreferences sharedPreferences, global::AlraRen.Didomi.Android.VendorRepository vendorRepository, int tcfVersion, global::Java.Util.Date ignoreConsentBefore)
		{
			const string __id = "loadConsentToken.(Landroid/content/SharedPreferences;Lio/didomi/sdk/VendorRepository;ILjava/util/Date;)Lio/didomi/sdk/ConsentToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Each reference argument passes the wrapper's existing handle, or `IntPtr.Zero` when
			// the managed argument is null, so Java receives null. These handles belong to their
			// wrappers, so they are not deleted afterwards.
			__args [0] = new JniArgumentValue ((sharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
			__args [1] = new JniArgumentValue ((vendorRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendorRepository).Handle);
			// The `I` in the signature is a Java int, so `tcfVersion` is passed by value with no
			// conversion.
			__args [2] = new JniArgumentValue (tcfVersion);
			__args [3] = new JniArgumentValue ((ignoreConsentBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ignoreConsentBefore).Handle);
			// Goes through `StaticMethods` rather than `InstanceMethods` because there is no
			// receiver. The returned token's local reference is adopted below in the same way as
			// the `ConsentToken` getter.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetNumberOfDaysHasExceededHandler ()
		{
			if (cb_numberOfDaysHasExceeded == null)
				cb_numberOfDaysHasExceeded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NumberOfDaysHasExceeded);
			return cb_numberOfDaysHasExceeded;
		}

		/// <summary>
		/// Calls the managed method on the receiver's peer and returns its boolean unchanged to
		/// Java.
		/// </summary>
		static bool n_NumberOfDaysHasExceeded (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumberOfDaysHasExceeded ();
		}

		/// <summary>
		/// Calls Java `numberOfDaysHasExceeded` with no arguments and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("numberOfDaysHasExceeded", "()Z", "GetNumberOfDaysHasExceededHandler")]
		public unsafe virtual bool NumberOfDaysHasExceeded ()
		{
			const string __id = "numberOfDaysHasExceeded.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetRemoveEssentialPurposes_Ljava_util_Set_Handler ()
		{
			if (cb_removeEssentialPurposes_Ljava_util_Set_ == null)
				cb_removeEssentialPurposes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveEssentialPurposes_Ljava_util_Set_);
			return cb_removeEssentialPurposes_Ljava_util_Set_;
		}

		/// <summary>
		/// Three conversions happen in order. The borrowed Java set is wrapped without taking
		/// ownership, the managed method runs, and its result is turned into a new local reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_RemoveEssentialPurposes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeSet)
		{
			global::AlraRen.Didomi.Android.ConsentRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposeSet = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_purposeSet, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> __ret = __this.RemoveEssentialPurposes (purposeSet);
			return global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Sends a purpose set to Java `removeEssentialPurposes` and wraps the set Java returns.
		/// The argument and the result are separate references with separate owners.
		/// </summary>
		[global::Android.Runtime.Register ("removeEssentialPurposes", "(Ljava/util/Set;)Ljava/util/Set;", "GetRemoveEssentialPurposes_Ljava_util_Set_Handler")]
		public unsafe virtual global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> RemoveEssentialPurposes (global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> purposeSet)
		{
			const string __id = "removeEssentialPurposes.(Ljava/util/Set;)Ljava/util/Set;";
			IntPtr native_purposeSet = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (purposeSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purposeSet);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned set is adopted with `TransferLocalRef` before the `finally` block
				// runs, so only the argument reference is deleted there, never the result.
				return global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purposeSet);
			}
		}

		static Delegate GetResetConsentTokenHandler ()
		{
			if (cb_resetConsentToken == null)
				cb_resetConsentToken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetConsentToken);
			return cb_resetConsentToken;
		}

		/// <summary>
		/// Uses an `Action` delegate because Java `resetConsentToken` returns void, so no result
		/// needs to be marshalled back.
		/// </summary>
		static void n_ResetConsentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetConsentToken ();
		}

		/// <summary>
		/// Calls Java `resetConsentToken`, which takes no arguments and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("resetConsentToken", "()V", "GetResetConsentTokenHandler")]
		public unsafe virtual void ResetConsentToken ()
		{
			const string __id = "resetConsentToken.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_);
			return cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
		}

		/// <summary>
		/// Each of the eight Java sets is borrowed from the caller and wrapped without taking
		/// ownership. The first four hold `Purpose` elements and the last four hold `IVendor`
		/// elements, matching the managed parameter types.
		/// </summary>
		static bool n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposes, IntPtr native_disabledPurposes, IntPtr native_enabledLegitimatePurposes, IntPtr native_disabledLegitimatePurposes, IntPtr native_enabledVendors, IntPtr native_disabledVendors, IntPtr native_enabledLegIntVendors, IntPtr native_disabledLegIntVendors)
		{
			global::AlraRen.Didomi.Android.ConsentRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> enabledPurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_enabledPurposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> disabledPurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_disabledPurposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> enabledLegitimatePurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_enabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> disabledLegitimatePurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.FromJniHandle (native_disabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_enabledVendors, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_disabledVendors, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_enabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.FromJniHandle (native_disabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetUserConsentStatus (enabledPurposes, disabledPurposes, enabledLegitimatePurposes, disabledLegitimatePurposes, enabledVendors, disabledVendors, enabledLegIntVendors, disabledLegIntVendors);
			return __ret;
		}

		/// <summary>
		/// Passes eight sets to Java `setUserConsentStatus` and returns its boolean. The purpose
		/// sets come first (enabled, disabled, then their legitimate-interest pair), followed by
		/// the vendor sets in the same enabled, disabled, legitimate-interest pattern.
		/// </summary>
		[global::Android.Runtime.Register ("setUserConsentStatus", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", "GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
		public unsafe virtual bool SetUserConsentStatus (global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> enabledPurposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> disabledPurposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> enabledLegitimatePurposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.Purpose> disabledLegitimatePurposes, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> enabledLegIntVendors, global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> disabledLegIntVendors)
		{
			const string __id = "setUserConsentStatus.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z";
			// All eight conversions run before the `try` block. Each creates a local reference
			// that the `finally` block deletes after the call.
			IntPtr native_enabledPurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (enabledPurposes);
			IntPtr native_disabledPurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (disabledPurposes);
			IntPtr native_enabledLegitimatePurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (enabledLegitimatePurposes);
			IntPtr native_disabledLegitimatePurposes = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (disabledLegitimatePurposes);
			IntPtr native_enabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (enabledVendors);
			IntPtr native_disabledVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (disabledVendors);
			IntPtr native_enabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (enabledLegIntVendors);
			IntPtr native_disabledLegIntVendors = global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (disabledLegIntVendors);
			try {
				// Slots 0 to 3 take the purpose sets and slots 4 to 7 take the vendor sets. Any
				// change to the order must match the JNI signature exactly, or Java reads the
				// wrong argument in each position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_enabledPurposes);
				__args [1] = new JniArgumentValue (native_disabledPurposes);
				__args [2] = new JniArgumentValue (native_enabledLegitimatePurposes);
				__args [3] = new JniArgumentValue (native_disabledLegitimatePurposes);
				__args [4] = new JniArgumentValue (native_enabledVendors);
				__args [5] = new JniArgumentValue (native_disabledVendors);
				__args [6] = new JniArgumentValue (native_enabledLegIntVendors);
				__args [7] = new JniArgumentValue (native_disabledLegIntVendors);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees all eight argument references whether the call returned or threw. Eight
				// per call would quickly exhaust the local reference table if they were kept.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledPurposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledPurposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledLegitimatePurposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledLegitimatePurposes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledVendors);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledVendors);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledLegIntVendors);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledLegIntVendors);
			}
		}

		/// <summary>
		/// The shared table that resolves and caches the Java class and its method IDs. Every
		/// member above depends on it, and it is bound to the managed type so subclass detection
		/// works.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/ConsentRepository", typeof (ConsentRepository));
	}
}
